using System.Windows; 
using System.Windows.Controls; 

namespace WordFrequencyCounter
{
    /// <summary>
    /// Interaction logic for WindowInfo.xaml
    /// </summary>
    public partial class WindowInfo : Window
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the WindowInfo class.
        /// </summary>
        public WindowInfo()
        {
            InitializeComponent();
        }
        #endregion

        #region Custom Events
        /// <summary>
        /// Occurs when the ButtonClose is pressed.
        /// </summary>
        /// <param name="sender">The control that raised the event.</param>
        /// <param name="e">The event data.</param>
        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            // Closes only this dialog; the main window is unaffected.
            this.Close();
        }

        #endregion
    }
}
