using System.Windows;
using System.Windows.Controls;

namespace WordFrequencyCounter
{
    /// <summary>
    /// Interaction logic for WindowMessageBox.xaml
    /// </summary>
    public partial class WindowMessageBox : Window
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the WindowMessageBox class.
        /// </summary>
        public WindowMessageBox(string message)
        {
            InitializeComponent();
            // Set after InitializeComponent, because TextBlockMessage exists only once the XAML is
            // loaded.
            TextBlockMessage.Text = message;
        }

        #endregion

        #region Custom Events

        /// <summary>
        /// Occurs when ButtonClose is pressed.
        /// </summary>
        /// <param name="sender">The control that raised the event.</param>
        /// <param name="e">The event data.</param>
        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            // Callers use ShowDialog, so closing here returns control to them.
            this.Close();
        }


        #endregion

    }
}
