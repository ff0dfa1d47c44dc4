//
// A stand-in for the Composite Application Library (Prism 2), which no registry here serves:
// only what PrismEvent calls and creates.
//
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Regions;

namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}

namespace Microsoft.Practices.Composite.Regions
{
    public interface IRegion
    {
        void Add(object view);
    }

    public interface IRegionManager
    {
        IDictionary<string, IRegion> Regions { get; }
    }
}

namespace Microsoft.Practices.Composite.Events
{
    public interface IEventAggregator
    {
        TEvent GetEvent<TEvent>() where TEvent : new();
    }
}

namespace Microsoft.Practices.Composite.Presentation.Regions
{
    public class RegionManager : IRegionManager
    {
        public IDictionary<string, IRegion> Regions { get; } = new Dictionary<string, IRegion>();
    }

    public class Region : IRegion
    {
        private ItemsControl host;

        public Region(ItemsControl host)
        {
            this.host = host;
        }

        public void Add(object view)
        {
            this.host.Items.Add(view);
        }
    }
}

namespace Microsoft.Practices.Composite.Presentation.Events
{
    public class CompositePresentationEvent<TPayload>
    {
        private List<Action<TPayload>> subscribers = new List<Action<TPayload>>();

        /// <summary>
        /// This stub holds the subscriber by a strong reference and returns nothing, unlike Prism
        /// 2, whose default subscription keeps a weak reference and returns a SubscriptionToken.
        /// </summary>
        public void Subscribe(Action<TPayload> action)
        {
            this.subscribers.Add(action);
        }

        public void Publish(TPayload payload)
        {
            foreach (Action<TPayload> action in this.subscribers.ToArray())
            {
                action(payload);
            }
        }
    }

    public class EventAggregator : IEventAggregator
    {
        private Dictionary<Type, object> events = new Dictionary<Type, object>();

        public TEvent GetEvent<TEvent>() where TEvent : new()
        {
            if (!this.events.ContainsKey(typeof(TEvent)))
            {
                this.events[typeof(TEvent)] = new TEvent();
            }
            return (TEvent)this.events[typeof(TEvent)];
        }
    }
}
