/*
 * Shows a full-screen dialog where the user sets quantity, bonus and sale price for the items of
 * an order, viewing them either in a grid or one at a time in a pager. On creation it loads the
 * items, from a price list when one is given, and copies in the values already saved in the
 * order's details. It also builds one filter button per item set. Search text and the chosen set
 * narrow the master list into a filtered list, which both the grid adapter and the pager adapter
 * display and which the selected position indexes. The edit boxes and plus/minus buttons write
 * into the selected item, and closing the dialog returns every item whose quantity plus bonus is
 * above zero through DialogClosed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using TaldeRel.Data;
using TaldeRel.Data.Models;
using ViewPager = Android.Support.V4.View.ViewPager;
using SearchView = Android.Widget.SearchView;

namespace CyreTo
{
    public class ItemsFragment : DialogFragment
    {
        /// <summary>
        /// Always kept in lower case and matched against lower-cased name and ID, so the empty
        /// start value lets every item through the filter.
        /// </summary>
        private string SearchText = "";
        public string itemID;
        /// <summary>
        /// Master list for the whole dialog: edits are written here as well as into fItems, and
        /// OnDismiss builds its result from this list, not from the filtered one.
        /// </summary>
        List<ITEM> items;
        private DBRepository dbr;
        private Button btnQtyPlus;
        private Button btnQtyMinus;
        private Button btnBonusPlus;
        private Button btnBonusMinus;
        private Button btnPricePlus;
        private Button btnPriceMinus;
        private EditText editQty;
        private EditText editBonus;
        private EditText editPrice;
        private RecyclerView recyclerView;
        /// <summary>
        /// Index into fItems of the item the edit boxes refer to, or -1 when none is selected; the
        /// TextChanged handlers do nothing while it is -1.
        /// </summary>
        private int selectedPosition;
        public event EventHandler<DialogEventArgs> DialogClosed;
        private ItemImageAdapter newAdapter;
        private ViewPager pager;
        /// <summary>
        /// Filtered subset of items currently shown by both the grid and the pager; it is rebuilt
        /// by FilterItems, so positions are only valid until the next filter.
        /// </summary>
        List<ITEM> fItems;
        /// <summary>
        /// Filter mode: -2 shows all items, -1 shows only items with quantity plus bonus above
        /// zero, and any other value is a SET_NO to match.
        /// </summary>
        private int selectedSet = -2;
        /// <summary>
        /// Index 0 holds the show-all button and index 1 the selected-items button, followed by one
        /// button per set lookup; Btn_Click relies on this order.
        /// </summary>
        private List<Button> setBtns = new List<Button>();
        List<ORDER_DETAILS> orderDetails;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(DialogFragmentStyle.NoFrame, Android.Resource.Style.ThemeHoloLight);          
        }
        public override void OnDestroyView()
        {
            base.OnDestroyView();
            GC.Collect();

        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.oder_fragment, container, false);
            // AdjustResize lets the soft keyboard shrink the window instead of covering the edit
            // boxes.
            this.Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
            dbr = new DBRepository();
            // The caller must pass the order ID as a GUID string under "Order" and may pass a
            // price-list ID under "pricelist"; a value of 0 or below loads the general item list.
            var oId = new Guid(Arguments.GetString("Order"));
            var order = dbr.GetOrderHeader(oId);
            orderDetails = dbr.GetOrderDetails(order);
            int priceListID = Arguments.GetInt("pricelist");
            if (priceListID > 0)
            {
                items = dbr.getItemPriceList(priceListID);
            }
            else
            {
                items = dbr.getItem();
            }
            if (orderDetails != null)
            {
                // Each saved detail is copied onto its item so reopening an order shows earlier
                // choices; the detail's item must be present in the loaded list, because First
                // throws when nothing matches.
                foreach (var detail in orderDetails)
                {
                    var item= dbr.getItemById(detail.ITEM_NO);
                    items.Where(x => x.ID==item.ID).First().SelectedQty = detail.QTY;
                    
                    if (detail.BONUS!=null)
                        items.Where(x => x.ID == item.ID).First().Bonus = Convert.ToDouble(detail.BONUS);
                    
                    items.Where(x => x.ID == item.ID).First().SALE_PRICE = Convert.ToDecimal(detail.UPRICE);
                }
            }
            var set_noList = dbr.getItemSetNo().Select(x => x.SET_NO).ToList();
            var panel = view.FindViewById<LinearLayout>(Resource.Id.panel);
            
            var btnAll = new Button(Activity.ApplicationContext);
            var buttonParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent);
            buttonParams.SetMargins(5, 2, 5, 2);
            btnAll.Text = "الكل";
            btnAll.RequestFocus();
            setBtns.Add(btnAll);
            // Shows all set buttons again and switches to the unfiltered mode.
            btnAll.Click += (s, e) => {
                foreach (var r in setBtns)
                {
                    r.Visibility = ViewStates.Visible;
                }
                selectedSet = -2;
                FilterItems();
            };
            panel.AddView(btnAll);
            var btnSelected = new Button(Activity.ApplicationContext);
            btnSelected.Text = "الاصناف المختارة";
            setBtns.Add(btnSelected);
            // Switches to the mode that lists only items already given a quantity or bonus.
            btnSelected.Click += (s, e) => {
                foreach (var r in setBtns)
                {
                    r.Visibility = ViewStates.Visible;
                }
                selectedSet = -1;
                FilterItems();
            };
            
            panel.AddView(btnSelected);
            // Keeps only set lookups (TABLE_NO 3) whose number actually occurs among the items,
            // sorted by description so buttons appear alphabetically.
            var lookups = dbr.GetLookups().Where(x=> set_noList.Contains((int?)x.ITEM_NO) && x.TABLE_NO == 3).OrderBy(x=>x.ITEM_DESC).ToList();
            foreach (var lookup in lookups)
            {
                var btnLookup = new Button(Activity.Application);
                // The set number becomes the button ID, which Btn_Click later reads back as the
                // filter value.
                if (lookup.ITEM_NO != null)
                    btnLookup.Id = (int)lookup.ITEM_NO;
                btnLookup.Text = lookup.ITEM_DESC;
                setBtns.Add(btnLookup);
                // Only buttons with a positive ID get the set filter, so a lookup without a number
                // yields a button that does nothing on click.
                if(btnLookup.Id>0)
                    btnLookup.Click += Btn_Click;
                btnLookup.LayoutParameters = buttonParams;
                panel.AddView(btnLookup);
            }
            var btnAddItems = view.FindViewById<Button>(Resource.Id.btnAddItems);
            btnAddItems.Click += BtnAddItems_Click;
            btnQtyPlus = view.FindViewById<Button>(Resource.Id.btnQtyPlus);
            btnQtyMinus = view.FindViewById<Button>(Resource.Id.btnQtyMinus);
            btnBonusPlus = view.FindViewById<Button>(Resource.Id.btnBonusPlus);
            btnBonusMinus = view.FindViewById<Button>(Resource.Id.btnBonusMinus);
            btnPricePlus = view.FindViewById<Button>(Resource.Id.btnPricePlus);
            btnPriceMinus = view.FindViewById<Button>(Resource.Id.btnPriceMinus);
            editQty = view.FindViewById<EditText>(Resource.Id.editQty);
            editBonus = view.FindViewById<EditText>(Resource.Id.editBonus);
            editPrice = view.FindViewById<EditText>(Resource.Id.editPrice);
            btnQtyPlus.RequestFocus();
            btnQtyPlus.Click += BtnQtyPlus_Click;
            btnQtyMinus.Click += BtnQtyMinus_Click;
            btnBonusPlus.Click += BtnBonusPlus_Click;
            btnBonusMinus.Click += BtnBonusMinus_Click;
            btnPricePlus.Click += BtnPricePlus_Click;
            btnPriceMinus.Click += BtnPriceMinus_Click;
            editQty.TextChanged += EditQty_TextChanged;
            editBonus.TextChanged += EditBonus_TextChanged;
            editPrice.TextChanged += EditPrice_TextChanged;
            fItems = items.Where(x => (x.NAME.ToLower().Contains(SearchText) || x.ID.ToLower().Contains(SearchText))).ToList();
            newAdapter = new ItemImageAdapter(Activity, fItems.ToArray());
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            recyclerView.RequestFocus();
            recyclerView.SetAdapter(newAdapter);
            GridLayoutManager gridLayoutManager;
            // Portrait shows two columns and landscape three.
            if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                gridLayoutManager = new GridLayoutManager(Activity.ApplicationContext, 2);
            }
            else
            {
                gridLayoutManager = new GridLayoutManager(Activity.ApplicationContext, 3);
            }
            recyclerView.SetLayoutManager(gridLayoutManager);
            newAdapter.ItemClick += NewAdapter_ItemClick;

            pager = view.FindViewById<ViewPager>(Resource.Id.pager);
            pager.Adapter = new ItemPagerAdapter(Activity.ApplicationContext, fItems);
            pager.PageSelected += Pager_PageSelected;
            var sv = view.FindViewById<SearchView>(Resource.Id.iitemSearch);
            sv.QueryTextChange += Sv_QueryTextChange;
            sv.SearchClick += Sv_SearchClick;
            selectedPosition = -1;
            Button btnZoomIn = view.FindViewById<Button>(Resource.Id.btnZoom);
            // Toggles between the grid and the pager. Leaving the pager clears the selection
            // before zeroing the edit boxes, so the TextChanged handlers see -1 and leave the item
            // unchanged. Opening the pager needs at least one item and selects the first one when
            // nothing is selected.
            btnZoomIn.Click += (object sender, EventArgs e) =>
            {
                if (pager.Visibility == ViewStates.Visible)
                {
                    
                    pager.Visibility = ViewStates.Gone;
                    recyclerView.Visibility = ViewStates.Visible;
                    btnZoomIn.Text = "تكبير الصور";
                    if (selectedPosition > -1)
                        fItems[selectedPosition].Selected = false;
                    pager.SetCurrentItem(-1, true);
                    selectedPosition = -1;
                    editBonus.Text = "0";
                    editQty.Text = "0";
                    editPrice.Text = "0";

                }
                else if (fItems.Count > 0)
                {
                    recyclerView.Visibility = ViewStates.Gone;
                    pager.Visibility = ViewStates.Visible;
                    if (selectedPosition < 0)
                    {
                        // Simulates a grid click on position 0 so selectedPosition and the edit
                        // boxes are filled before the pager is moved to that page.
                        NewAdapter_ItemClick(newAdapter, new ClickEventArgs(0, view));
                    }
                    pager.SetCurrentItem(selectedPosition, true);
                    btnZoomIn.Text = "تصغير الصور";
                    fItems[selectedPosition].Selected = false;
                }
            };
            base.OnCreateView(inflater, container, savedInstanceState);
            return view;
        }

        /// <summary>
        /// Keeps the edit boxes in step with the page being shown, so the plus/minus buttons act on
        /// the visible item.
        /// </summary>
        private void Pager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            // Skips the refresh when the reported page is already selected, so the boxes are not
            // reset to the stored values while the user is editing.
            if (selectedPosition != e.Position)
            {
                selectedPosition = e.Position;
                
                var item = fItems[selectedPosition];
                editQty.Text = item.SelectedQty.ToString();
                editBonus.Text = item.Bonus.ToString();
                // When the item has no sale price, the price box keeps whatever text it held
                // before.
                if(item.SALE_PRICE != null)
                    editPrice.Text = item.SALE_PRICE.ToString();
            }
            
        }

        /// <summary>
        /// Moves the selection highlight from the old item to the clicked one, redrawing both
        /// cells, then loads the item's values into the edit boxes. selectedPosition is set before
        /// the boxes change, so the TextChanged handlers write these same values back into the
        /// clicked item.
        /// </summary>
        private void NewAdapter_ItemClick(object sender, ClickEventArgs e)
        {
            if (selectedPosition > -1)
            {
                fItems[selectedPosition].Selected = false;
                newAdapter.NotifyItemChanged(selectedPosition);
            }
            selectedPosition = e.position;
            fItems[selectedPosition].Selected = true;
            newAdapter.NotifyItemChanged(selectedPosition);
            var item = fItems[selectedPosition];
            editQty.Text = item.SelectedQty.ToString();
            editBonus.Text = item.Bonus.ToString();
            if (item.SALE_PRICE != null)
                editPrice.Text = item.SALE_PRICE.ToString();
        }

        /// <summary>
        /// Closing the dialog triggers OnDismiss, which reports the selected items.
        /// </summary>
        void BtnAddItems_Click(object sender, EventArgs e)
        {
            
            Dismiss();
        }

        /// <summary>
        /// Hides every set button except the show-all one, including the selected-items button,
        /// then shows only the clicked set button and filters by its ID; the show-all button is the
        /// way back to all buttons.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < setBtns.Count; i++)
            {
                setBtns[i].Visibility = ViewStates.Gone;
            }
            if (setBtns.Where(x => x.Id == ((Button)sender).Id).Count() > 0)
            {
                setBtns.Where(x => x.Id == ((Button)sender).Id).FirstOrDefault().Visibility = ViewStates.Visible;
                selectedSet = ((Button)sender).Id;
                FilterItems();

            } 
        }
        /// <summary>
        /// Writes a valid price into the selected item in both lists and redraws its grid cell. The
        /// pager gets a new adapter, and its saved state is restored afterwards so it stays on the
        /// same page. Text that does not parse leaves the item unchanged.
        /// </summary>
        private void EditPrice_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (selectedPosition > -1)
            {
                double dbl;
                if (!string.IsNullOrEmpty(editPrice.Text) && Double.TryParse(editPrice.Text, out dbl) && fItems != null && selectedPosition > -1)
                {
                    fItems[selectedPosition].SALE_PRICE = decimal.Parse(editPrice.Text);
                    newAdapter.NotifyItemChanged(selectedPosition);
                    var adapter = new ItemPagerAdapter(Activity.ApplicationContext, fItems);
                    var state = pager.OnSaveInstanceState();
                    pager.Adapter = adapter;
                    pager.OnRestoreInstanceState(state);
                    items.Where(x => x.ID == fItems[selectedPosition].ID).FirstOrDefault().SALE_PRICE = decimal.Parse(editPrice.Text);
                }
            }
            
        }

        /// <summary>
        /// Same flow as the price handler, for the bonus value.
        /// </summary>
        private void EditBonus_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (selectedPosition > -1)
            {
                double dbl;
                if (!string.IsNullOrEmpty(editBonus.Text) && Double.TryParse(editBonus.Text, out dbl) && fItems != null && selectedPosition > -1)
                {
                    fItems[selectedPosition].Bonus = double.Parse(editBonus.Text);
                    newAdapter.NotifyItemChanged(selectedPosition);
                    var adapter = new ItemPagerAdapter(Activity.ApplicationContext, fItems);
                    var state = pager.OnSaveInstanceState();
                    pager.Adapter = adapter;
                    pager.OnRestoreInstanceState(state);
                    items.Where(x => x.ID == fItems[selectedPosition].ID).FirstOrDefault().Bonus = double.Parse(editBonus.Text);

                }
            }
            
        }

        /// <summary>
        /// Same flow as the price handler, for the quantity; fractional quantities such as 2.5 are
        /// accepted.
        /// </summary>
        private void EditQty_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (selectedPosition > -1)
            {
                double dbl;
                if (!string.IsNullOrEmpty(editQty.Text) && Double.TryParse(editQty.Text, out dbl) && fItems != null && selectedPosition > -1)
                {
                    
                    fItems[selectedPosition].SelectedQty = double.Parse(editQty.Text);
                    newAdapter.NotifyItemChanged(selectedPosition);
                    var adapter = new ItemPagerAdapter(Activity.ApplicationContext, fItems);
                    var state = pager.OnSaveInstanceState();
                    pager.Adapter = adapter;
                    pager.OnRestoreInstanceState(state);
                    items.Where(x => x.ID == fItems[selectedPosition].ID).FirstOrDefault().SelectedQty = double.Parse(editQty.Text);
                    
                }
            }
            
        }

        /// <summary>
        /// Steps the price down by 0.5 but never below zero: 2.5 becomes 2, while 0.3 stays 0.3
        /// because it is under the step. Setting the text fires EditPrice_TextChanged, which stores
        /// the new value in the item.
        /// </summary>
        private void BtnPriceMinus_Click(object sender, EventArgs e)
        {
            double dbl;
            // Blank or non-numeric text is reset to 0 first, so the Parse calls below cannot fail.
            if (string.IsNullOrEmpty(editPrice.Text) || !Double.TryParse(editPrice.Text, out dbl))
            {
                editPrice.Text = "0";
            }
            if (double.Parse(editPrice.Text) >= 0.5d)
                editPrice.Text = (double.Parse(editPrice.Text) - 0.5d).ToString();
        }

        /// <summary>
        /// Steps the price up by 0.5, starting from 0 when the box holds no number.
        /// </summary>
        private void BtnPricePlus_Click(object sender, EventArgs e)
        {
            double dbl;
            if (string.IsNullOrEmpty(editPrice.Text) || !Double.TryParse(editPrice.Text, out dbl))
            {

                editPrice.Text = "0";
            }
            editPrice.Text = (double.Parse(editPrice.Text) + 0.5d).ToString();
        }



        /// <summary>
        /// Steps the bonus down by 1 only when it is at least 1, so it never goes negative.
        /// </summary>
        private void BtnBonusMinus_Click(object sender, EventArgs e)
        {
            double dbl;
            if (string.IsNullOrEmpty(editBonus.Text) || !Double.TryParse(editBonus.Text, out dbl))
            {
                editBonus.Text = "0";
            }
            if (double.Parse(editBonus.Text) >= 1d)
                editBonus.Text = (double.Parse(editBonus.Text) - 1).ToString();
            
        }

        /// <summary>
        /// Steps the bonus up by 1, starting from 0 when the box holds no number.
        /// </summary>
        private void BtnBonusPlus_Click(object sender, EventArgs e)
        {
            double dbl;
            if (string.IsNullOrEmpty(editBonus.Text) || !Double.TryParse(editBonus.Text, out dbl))
            {
                editBonus.Text = "0";
            }
            editBonus.Text = (double.Parse(editBonus.Text) + 1).ToString();
        }

        /// <summary>
        /// Steps the quantity down by 1 only when it is at least 1; a value such as 0.5 is left
        /// unchanged.
        /// </summary>
        private void BtnQtyMinus_Click(object sender, EventArgs e)
        {
            double dbl;
            if (string.IsNullOrEmpty(editQty.Text) || !Double.TryParse(editQty.Text, out dbl))
            {
                editQty.Text = "0";
            }
            if (double.Parse(editQty.Text) >= 1d)
                editQty.Text = (double.Parse(editQty.Text) - 1).ToString();
        }

        /// <summary>
        /// Steps the quantity up by 1. The change reaches the item through EditQty_TextChanged.
        /// </summary>
        private void BtnQtyPlus_Click(object sender, EventArgs e)
        {
            double dbl;
            if (string.IsNullOrEmpty(editQty.Text) || !Double.TryParse(editQty.Text, out dbl))
            {
                editQty.Text = "0";
            }
            editQty.Text = (double.Parse(editQty.Text) + 1).ToString();
        }

        private void Sv_SearchClick(object sender, EventArgs e)
        {
            SearchText = ((SearchView)sender).Query.ToLower();
            FilterItems();
        }

        /// <summary>
        /// Filters again on every keystroke, using lower-case text to match the lower-cased fields.
        /// </summary>
        private void Sv_QueryTextChange(object sender, SearchView.QueryTextChangeEventArgs e)
        {
            SearchText = e.NewText.ToLower();
            FilterItems();
        }
        /// <summary>
        /// Raises DialogClosed with items from the full list, not the filtered one, that have
        /// quantity plus bonus above zero; for example, quantity 0 with bonus 2 is included.
        /// Nothing is built when no handler is attached.
        /// </summary>
        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);            
            if (DialogClosed != null)
            {
                var selectedList = items.Where(x => x.SelectedQty + x.Bonus > 0).ToList();
                DialogClosed(this, new DialogEventArgs()
                {
                    ReturnValue = selectedList
                });
            }
        }

        /// <summary>
        /// Clears the highlight and selection before rebuilding fItems. selectedPosition becomes -1
        /// before the boxes are zeroed, so those text changes do not write zeros into any item. The
        /// set or selected-only condition is combined with the search text, and both adapters are
        /// then replaced because fItems is a new list.
        /// </summary>
        void FilterItems()
        {

            foreach (var i in fItems)
            {
                i.Selected = false;
            }
            selectedPosition = -1; 
            editBonus.Text = "0";
            editQty.Text = "0";
            editPrice.Text = "0";
            if (selectedSet==-2)
            { fItems = items.Where(x => (x.NAME.ToLower().Contains(SearchText) || x.ID.ToLower().Contains(SearchText))).ToList(); }
            else if(selectedSet == -1)
            {
                fItems = items.Where(x => (x.SelectedQty + x.Bonus > 0) && (x.NAME.ToLower().Contains(SearchText) || x.ID.ToLower().Contains(SearchText))).ToList();
            }
            else
            {
                fItems = items.Where(x => (x.SET_NO == selectedSet) && (x.NAME.ToLower().Contains(SearchText) || x.ID.ToLower().Contains(SearchText))).ToList();
            }
            
            newAdapter = new ItemImageAdapter(Activity, fItems.ToArray());
            newAdapter.ItemClick += NewAdapter_ItemClick;
            recyclerView.SetAdapter(newAdapter);
            var adapter = new ItemPagerAdapter(Activity.ApplicationContext, fItems);
            pager.Adapter = adapter;
        }
        
    }
    /// <summary>
    /// Carries the items chosen in ItemsFragment to the DialogClosed handler.
    /// </summary>
    public class DialogEventArgs
    {
        public List<ITEM> ReturnValue { get; set; }
    }
}
