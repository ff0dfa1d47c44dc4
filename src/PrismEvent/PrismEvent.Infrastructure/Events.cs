/*
 * Declares the events passed through the event aggregator, each fixing its payload type: a string,
 * a News item, or any object.
 */
using Microsoft.Practices.Composite.Presentation.Events;

namespace PrismEvent.Infrastructure
{
    public class MessageAddedEvent : CompositePresentationEvent<string>
    {
    }

    public class StandardMessageAddedEvent : CompositePresentationEvent<string>
    {
    }

    public class NewsAddedEvent : CompositePresentationEvent<News>
    {
    }

    public class NullableEvent : CompositePresentationEvent<object>
    {
    }

    public class News
    {
        public string Title { get; set; }
        public string Content { get; set; }
    }
}
