using System; 
using System.IO; 
using System.Windows; 

namespace WordFrequencyCounter
{
    /// <summary>
    /// Interaction logic for WindowStopwords.xaml
    /// </summary>
    public partial class WindowStopwords : Window
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="WindowStopwords"/> class.
        /// </summary>
        public WindowStopwords()
        {
            InitializeComponent();
            LoadStopwords();
        }        
        #endregion

        #region Custom Events
        /// <summary>
        /// Occurs when the ButtonSave is pressed.
        /// </summary>
        /// <param name="sender">The control that raised the event.</param>
        /// <param name="e">The data event.</param>
        private void ButtonSave_Click(object sender, RoutedEventArgs e)
        {
            SaveStopwords();
        }
        /// <summary>
        /// Occurs when the ButtonCancel is pressed.
        /// </summary>
        /// <param name="sender">The control that raised the event.</param>
        /// <param name="e">The event data.</param>
        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Saves the stopwords to the file located at path from settings.
        /// </summary>
        private void SaveStopwords()
        {
            // "\r\n" is split as two separators and the empty piece between them is dropped, so
            // Windows and Unix line endings both give one word per line.
            string[] delimiterString = new string[] { "\n", "\r", "\r\n", "\n\r" };
            string[] words = TextBoxStopwords.Text.Split(delimiterString, StringSplitOptions.RemoveEmptyEntries);

            // Sorted with the default culture comparer, so the saved file lists words in that
            // order.
            Array.Sort(words);

            string wordList = String.Empty;

            // Add each word to the string, followed by a new line except the last one
            // having a concatenated string will allow us to write it in one shot to the file
            for (int i = 0; i < words.Length; i++)
            {
                // Compares by position, so a word equal to the last one still gets its newline.
                if (i != words.Length - 1)
                    wordList += words[i] + "\n";
                else
                    wordList += words[i];
            }

            // After the processing, the data is saved on the filesystem
            try
            {
                // Overwrites the file at the settings path with the joined words and no trailing
                // newline.
                using (TextWriter writer = new StreamWriter(Properties.Settings.Default.StopwordsPath))
                {
                    writer.Write(wordList);
                }

                new WindowMessageBox("Stopwords list successfully updated!").ShowDialog();
                // The window closes only after a successful write, so on failure the edited text
                // stays in place for another try.
                Close();
            }
            catch (Exception)
            {
                new WindowMessageBox("An error occurred while saving your data. Please try again in a few seconds.").ShowDialog();
            }
        }
        /// <summary>
        /// Loads the stopwords from a file at the specified place.
        /// </summary>
        private void LoadStopwords()
        {
            // Opens the stopwords file and retrieves the data from it
            using (StreamReader streamReader = new StreamReader(Properties.Settings.Default.StopwordsPath))
            {
                // Reads the file as it stands, so the editor shows its exact text, blank lines
                // included.
                TextBoxStopwords.Text = streamReader.ReadToEnd();
            }
        }
        #endregion
    }
}
