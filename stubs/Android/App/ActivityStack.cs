// Host plumbing of the stand-ins: the back stack of activities, their lifecycle and the device orientation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;

[assembly: InternalsVisibleTo("DeviceHost")]

namespace Android.App
{
    internal static class ActivityStack
    {
        internal static readonly List<Activity> Activities = new List<Activity>();
        static readonly Queue<Action> pending = new Queue<Action>();

        internal static Orientation DeviceOrientation { get; set; } = Orientation.Portrait;

        internal static Activity Top => Activities.LastOrDefault(a => !a.IsFinishing);

        internal static Orientation CurrentOrientation => Fixed(Top) ?? DeviceOrientation;

        static ActivityAttribute Manifest(Activity a) => a?.GetType().GetCustomAttribute<ActivityAttribute>();

        static Orientation? Fixed(Activity a)
        {
            switch (Manifest(a)?.ScreenOrientation)
            {
                case ScreenOrientation.Landscape:
                    return Orientation.Landscape;
                case ScreenOrientation.Portrait:
                    return Orientation.Portrait;
            }
            return null;
        }

        internal static void Reset()
        {
            pending.Clear();
            foreach (Activity a in Activities.AsEnumerable().Reverse().ToList())
                Destroy(a);
            foreach (Dialog dialog in Dialog.Showing.ToList())
                dialog.Dismiss();
            lock (Widget.Toast.Shown)
                Widget.Toast.Shown.Clear();
            Views.InputMethods.InputMethodManager.Instance.HideSoftInputFromWindow(null, 0);
            Locations.LocationManager.HostLocation = null;
            DeviceOrientation = Orientation.Portrait;
        }

        internal static void Start(Intent intent)
        {
            pending.Enqueue(() => Launch(intent));
        }

        internal static void Finish(Activity a)
        {
            if (a.IsFinishing)
                return;
            a.IsFinishing = true;
            pending.Enqueue(() => Destroy(a));
        }

        internal static void Settle()
        {
            // Unlike Android, which sets no limit, this gives up and throws once activities have
            // kept queuing work for 100 rounds.
            for (int round = 0; round < 100; round++)
            {
                while (pending.Count > 0)
                    pending.Dequeue()();
                Activity top = Top;
                foreach (Activity a in Activities.Where(a => a != top && !a.IsFinishing).ToList())
                    MoveTo(a, 0);
                if (top != null && top.State < 2)
                {
                    if (top.CreatedIn != CurrentOrientation)
                        Recreate(top);
                    else
                        MoveTo(top, 2);
                }
                if (pending.Count == 0)
                    return;
            }
            throw new InvalidOperationException("Activities keep starting each other.");
        }

        internal static void Rotate()
        {
            DeviceOrientation = DeviceOrientation == Orientation.Portrait ? Orientation.Landscape : Orientation.Portrait;
            Activity top = Top;
            if (top != null && top.CreatedIn != CurrentOrientation)
                Recreate(top);
            Settle();
        }

        static void Launch(Intent intent)
        {
            // Because StartActivity only queues the launch, an unknown target throws here, out of
            // Settle, while Android throws from the StartActivity call itself.
            Type type = intent.ComponentType;
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
                throw new ActivityNotFoundException("No activity to handle " + (type?.FullName ?? intent.Action));
            ResourceTable.Use(type.Assembly);
            Activity top = Top;
            if ((intent.Flags & ActivityFlags.ClearTop) != 0)
            {
                Activity existing = Activities.LastOrDefault(a => !a.IsFinishing && a.GetType() == type);
                if (existing != null)
                {
                    foreach (Activity a in Activities.Skip(Activities.IndexOf(existing) + 1).Reverse().ToList())
                        Destroy(a);
                    top = existing;
                    if ((intent.Flags & ActivityFlags.SingleTop) == 0)
                    {
                        Destroy(existing);
                        top = Top;
                    }
                }
            }
            if (top != null && top.GetType() == type && (intent.Flags & (ActivityFlags.SingleTop | ActivityFlags.ClearTop)) != 0)
            {
                MoveTo(top, Math.Min(top.State, 1));
                top.NewIntent(intent);
                return;
            }
            if (top != null)
                MoveTo(top, Math.Min(top.State, 1));
            Activity created = (Activity)Activator.CreateInstance(type);
            created.Intent = intent;
            created.Title = Manifest(created)?.Label ?? type.Name;
            Activities.Add(created);
            Create(created);
        }

        static void Create(Activity a)
        {
            a.CreatedIn = CurrentOrientation;
            a.Create();
            if (!a.IsFinishing)
                MoveTo(a, 2);
        }

        static void Recreate(Activity a)
        {
            MoveTo(a, Math.Min(a.State, 1));
            Destroy(a);
            Activity created = (Activity)Activator.CreateInstance(a.GetType());
            created.Intent = a.Intent;
            created.Title = a.Title;
            Activities.Add(created);
            Create(created);
        }

        static void Destroy(Activity a)
        {
            if (!Activities.Contains(a))
                return;
            a.IsFinishing = true;
            Dialog.DismissAll(a);
            MoveTo(a, 0);
            a.Destroy();
            Activities.Remove(a);
        }

        static void MoveTo(Activity a, int target)
        {
            while (a.State < target)
            {
                if (a.State == 0)
                {
                    if (a.WasStopped)
                        a.Restart();
                    a.Start();
                }
                else
                    a.Resume();
                a.State++;
            }
            while (a.State > target)
            {
                if (a.State == 2)
                    a.Pause();
                else
                {
                    a.Stop();
                    a.WasStopped = true;
                }
                a.State--;
            }
        }
    }
}
