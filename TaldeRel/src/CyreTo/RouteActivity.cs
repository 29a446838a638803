/*
 * Shows the visits of the newest route in a grid. OnCreate builds the screen through the base
 * class's createListScreen, picks the route with the latest ROUTE_DATE, sets the title and adds
 * the columns. Rows then supplies that route's details from the repository, sorted by customer
 * number, and depends on the route field that OnCreate sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using CyreTo.Data.Models;
using Syncfusion.SfDataGrid;
using TaldeRel.Data;

namespace CyreTo
{
    /// <summary>
    /// The visits of the file's latest route, each with the achieved box, the remark and text
    /// cells and a check-in that records where the phone is.
    /// </summary>
    [Activity(Label = "خط السير")]
    public class RouteActivity : GridBaseActivity
    {
        DBRepository dbr;
        ROUTE_TRACKING_H route;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // When the base setup fails nothing more is set up, so dbr and route stay null; Rows
            // still works then, because a null route returns an empty list before dbr is used.
            if (!createListScreen(Resource.Layout.Route, ""))
                return;
            dbr = new DBRepository();
            // GetData returns untyped rows, hence the Cast. With no route rows, FirstOrDefault
            // gives null and the title shows the no-route text.
            route = dbr.GetData<ROUTE_TRACKING_H>().Cast<ROUTE_TRACKING_H>().OrderByDescending(h => h.ROUTE_DATE).FirstOrDefault();
            FindViewById<Android.Widget.TextView>(Resource.Id.txtViewActivityTitle).Text = route == null ? "لا يوجد خط سير" : "خط السير رقم " + route.ROUTE_NO + " - " + route.ROUTE_DATE.ToString("dd/MM/yyyy");
            dataGrid.Columns.Add(createGridTextColumn("CUST_NO", "رقم الزبون"));
            dataGrid.Columns.Add(createGridTextColumn("CUST_NAME", "الزبون"));
            dataGrid.Columns.Add(cellColumn("ACHIEVED", "تمت", typeof(SampleDemo.CheckBoxGridCell)));
            dataGrid.Columns.Add(cellColumn("REMARKS", "ملاحظات", typeof(SampleDemo.RemarkCustomGridCell)));
            dataGrid.Columns.Add(cellColumn("REMARKS", "نص", typeof(SampleDemo.CustomGridCell)));
            dataGrid.Columns.Add(cellColumn("", "تسجيل الوصول", typeof(SampleDemo.CheckInCell)));
        }

        protected override IEnumerable Rows()
        {
            if (route == null)
                return new List<ROUTE_TRACKING_D>();
            // Details are fetched by the header's Oid, so only the chosen route's visits appear.
            return dbr.GetRouteD(route.Oid).OrderBy(d => d.CUST_NO).ToList();
        }
    }
}
