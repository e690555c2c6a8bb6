using System.Windows; 
using System.Windows.Documents;

namespace WordFrequencyCounter
{
    /// <summary>
    /// Interaction logic for WindowAbout.xaml
    /// </summary>
    public partial class WindowAbout : Window
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the WindowAbout class.
        /// </summary>
        public WindowAbout()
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
            this.Close();
        }
        /// <summary>
        /// Occurs when a hyperlink is clicked, therefor calling this method.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            // Shared by all three links; the sender is the Hyperlink that was clicked.
            Hyperlink hyperlink = sender as Hyperlink;
            // Hands the address to the shell, which opens it in the default browser; an invalid
            // address or missing handler throws here.
            System.Diagnostics.Process.Start(hyperlink.NavigateUri.ToString());
        }        
        #endregion
    }
}
