// Stand-in for Android.App.Activity: one screen of the app, with its lifecycle, content view and options menu.
using System;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public partial class Activity : ContextWrapper
    {
        View content;
        Menu optionsMenu;
        FragmentManager fragmentManager;

        public Intent Intent { get; set; }
        public string Title { get; set; }
        public bool IsFinishing { get; internal set; }
        public Application Application => (Application)Android.App.Application.Context;
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public MenuInflater MenuInflater => new MenuInflater(this);
        public FragmentManager FragmentManager => fragmentManager ?? (fragmentManager = new FragmentManager(this));

        internal int State { get; set; }
        internal bool WasStopped { get; set; }
        internal Orientation CreatedIn { get; set; }
        internal View ContentView => content;

        internal Menu OptionsMenu
        {
            get
            {
                // The menu is built once, on first read, and OnPrepareOptionsMenu runs only that
                // once and only when OnCreateOptionsMenu returns true; Android calls
                // OnPrepareOptionsMenu again each time the menu is about to be shown.
                if (optionsMenu == null)
                {
                    optionsMenu = new Menu();
                    if (OnCreateOptionsMenu(optionsMenu))
                        OnPrepareOptionsMenu(optionsMenu);
                }
                return optionsMenu;
            }
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        public virtual void SetContentView(int layoutResID)
        {
            SetContentView(LayoutInflater.Inflate(layoutResID, null));
        }

        public virtual void SetContentView(View view)
        {
            content = view;
        }

        public View FindViewById(int id)
        {
            return content?.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        public virtual void Finish()
        {
            ActivityStack.Finish(this);
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnPrepareOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        /// <summary>
        /// On every creation, including the one after a rotation, OnCreate gets a null Bundle here,
        /// whereas Android passes the saved state when it recreates an activity.
        /// </summary>
        internal void Create() => OnCreate(null);
        internal void Start() => OnStart();
        internal void Restart() => OnRestart();
        internal void Resume() => OnResume();
        internal void Pause() => OnPause();
        internal void Stop() => OnStop();
        internal void Destroy() => OnDestroy();
        internal void NewIntent(Intent intent) => OnNewIntent(intent);
    }
}
