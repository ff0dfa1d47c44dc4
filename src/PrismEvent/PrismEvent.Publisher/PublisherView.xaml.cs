/*
 * Four buttons, each publishing a different event type through the shared event aggregator: a
 * plain string, a News object, a null payload and a second string. The aggregator only arrives
 * through the constructor that takes it, which first builds the XAML content. The click handlers
 * need that constructor, since with the parameterless one the field stays null.
 */
using System.Windows;
using System.Windows.Controls;
using PrismEvent.Infrastructure;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;

namespace PrismEvent.Publisher
{
	/// <summary>
	/// Interaction logic for PublisherView.xaml
	/// </summary>
	public partial class PublisherView : UserControl
	{
		private IEventAggregator eventAggregator;

		public PublisherView()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Chains to this() so the XAML content is built before the aggregator is stored.
		/// </summary>
		public PublisherView(IEventAggregator eventAggregator):this()
		{
			this.eventAggregator = eventAggregator;
		}

		/// <summary>
		/// GetEvent returns the aggregator's one instance per event type, so every subscriber to
		/// MessageAddedEvent gets this string.
		/// </summary>
		private void btnSimpleParam_Click(object sender, RoutedEventArgs e)
		{
			string message = "Hello world!";

            //
            // Publish standard event with one simple parameter.
            //
            this.eventAggregator.GetEvent<MessageAddedEvent>().Publish(message);
		}


        private void btnCompositeParam_Click(object sender, RoutedEventArgs e)
        {
            // News carries several values in one payload, because Publish takes a single argument.
            News news = new News()
            {
                Title = "Norlazo's demo was published.",
                Content = "This message is wonderful."
            };

            //
            // Publish standard event with multiple parameters.
            //

            this.eventAggregator.GetEvent<NewsAddedEvent>().Publish(news);
        }

        /// <summary>
        /// Subscribers to NullableEvent receive null as the payload.
        /// </summary>
        private void btnWithoutParam_Click(object sender, RoutedEventArgs e)
        {
            //
            // publish an event without parameter.
            //
            this.eventAggregator.GetEvent<NullableEvent>().Publish(null);
        }

        /// <summary>
        /// This is a separate event type from MessageAddedEvent, so subscribers to one do not
        /// receive the other's messages.
        /// </summary>
        private void btnStandard_Click(object sender, RoutedEventArgs e)
        {
            string message = "Open seasame!";

            //
            // publish an event with single parameter.
            //
            this.eventAggregator.GetEvent<StandardMessageAddedEvent>().Publish(message);
        }
	}
}
