/*
 * Main window whose PublisherRegion control hosts the publisher region's views.
 */
using System.Windows;

namespace PrismEvent
{
    public partial class Shell : Window
    {
        public Shell()
        {
            this.InitializeComponent();
        }
    }
}
