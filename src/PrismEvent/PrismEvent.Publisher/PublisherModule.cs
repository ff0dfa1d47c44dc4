/*
 * Prism module that takes the region named "PublisherRegion" from the shell and adds a
 * PublisherView to it, resolving the view from the Unity container so its constructor services
 * come from the container.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Regions;
using Unity;
using Microsoft.Practices.Composite.Presentation.Regions;

namespace PrismEvent.Publisher
{
    public class PublisherModule : IModule
    {
        public IUnityContainer container;
        public IRegionManager regionManager;

        /// <summary>
        /// The container supplies both services when it creates the module, and Initialize relies
        /// on them being set.
        /// </summary>
        public PublisherModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
        }

        /// <summary>
        /// Runs only after the shell has declared "PublisherRegion", since the lookup uses that
        /// exact name.
        /// </summary>
        public void Initialize()
        {

            //
            // Get the region defined in shell host, and add a view.
            //
            IRegion region = this.regionManager.Regions["PublisherRegion"];

            //
            // Register a View.
            //
            region.Add(container.Resolve<PublisherView>());


        }
    }
}
