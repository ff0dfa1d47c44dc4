/*
 * Wires the application at startup: a Unity container holds one region manager and one event
 * aggregator, then the publisher module is resolved from that container and initialized before the
 * shell is shown.
 */
using System.Windows;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Presentation.Regions;
using PrismEvent.Publisher;
using Unity;

namespace PrismEvent
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            IUnityContainer container = new UnityContainer();
            Shell shell = new Shell();

            //
            // Define the shell's region, and register the region manager and the event aggregator.
            //
            RegionManager regionManager = new RegionManager();
            regionManager.Regions["PublisherRegion"] = new Region(shell.PublisherRegion);
            container.RegisterInstance<IRegionManager>(regionManager);
            // One shared aggregator instance lets every component resolved from this container
            // reach the same event objects.
            container.RegisterInstance<IEventAggregator>(new EventAggregator());

            //
            // Load the Publisher module, and show the shell.
            //
            container.Resolve<PublisherModule>().Initialize();
            shell.Show();
        }
    }
}
