using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows; 
using System.Windows.Controls; 
using System.Windows.Documents; 
using System.ComponentModel;

namespace WordFrequencyCounter
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
		#region Properties
		/// <summary>
		/// Must match the TextBox's initial Text in MainWindow.xaml; the two are kept in sync by
		/// hand.
		/// </summary>
		private const string DEFAULT_TEXT = "Type or paste the document's text here...";
		/// <summary>
		/// Length of the preview shown in TextBlockInfo; a 60-character text shows as its first 50
		/// characters plus "...".
		/// </summary>
		private const int FIRST_CHARACTERS = 50;
		/// <summary>
		/// Each document adds one column to the results, so twenty documents give twenty count
		/// columns plus the total.
		/// </summary>
		private const int MAX_NUMBER_OF_DOCUMENTS = 20; 
		/// <summary>
		/// Contains the list of documents
		/// </summary>
		private List<Document> _documents = new List<Document>(); 
		/// <summary>
		/// Contains the information about the documents in its collection
		/// </summary>
		private WordFrequency _wordFrequency;
		/// <summary>
		/// Contains every stopword that the application uses to analyze the data
		/// </summary>
		private string[] _stopwords;
		#endregion

		#region Methods
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="MainWindow"/> class.
		/// </summary>
		public MainWindow()
		{
			InitializeComponent();
			// The saved choice is applied before any document is added, because the checkbox is
			// locked once the first document exists.
			CheckBoxIgnoreCase.IsChecked = Properties.Settings.Default.IsCheckBoxIgnoreCaseChecked;
			// Runs from the constructor, so a missing stopwords file stops the window from
			// opening.
			RetrieveStopwords();
		}
		#endregion
		/// <summary>
		/// Retrieves the stopwords and their plural versions from the file.
		/// </summary>
		private void RetrieveStopwords()
		{
			List<string> stopwords = new List<string>(); 

			// The path comes from user settings and defaults to a relative "Stopwords.txt", so it
			// resolves against the current working directory.
			using (System.IO.StreamReader sr = new System.IO.StreamReader(Properties.Settings.Default.StopwordsPath))
			{
				string word; 

				while (!sr.EndOfStream)
				{
					word = sr.ReadLine(); 

					// Blank lines are skipped here because word[0] below would throw on an empty
					// string.
					if (word.Length == 0)
						continue;

					stopwords.Add(word); 

					// Each entry is stored twice with its first letter's case flipped, so "The"
					// also adds "the"; other letters keep their case, and "THE" adds only "tHE".
					if(Char.IsUpper(word[0]))
						stopwords.Add(Char.ToLower(word[0]) + word.Substring(1)); 
					else
						stopwords.Add(Char.ToUpper(word[0]) + word.Substring(1)); 
				}
			}

			_stopwords = stopwords.ToArray(); 
		}
		/// <summary>
		/// Displays the resulted data.
		/// </summary>
		private void DisplayData()
		{
			// Totals are rebuilt from every document on each add rather than updated, so they
			// always match the per-document columns.
			_wordFrequency = new WordFrequency(_documents);

			foreach (String word in _wordFrequency.Frequencies.Keys)
			{
				string s = string.Empty;

				foreach (Document d in _documents)
				{
					int f = 0;

					if (d.Frequencies.ContainsKey(word))
						f = d.Frequencies[word];

					// One tab-separated cell per document in add order, with 0 where the word is
					// absent, so columns line up with the d1, d2... header.
					s += f + "\t";
				}

				// The total goes last with no trailing tab; for two documents a row reads
				// "3\t0\t3".
				s += _wordFrequency.Frequencies[word];
			
				ListBoxResults.Items.Add(new KeyValueControl<string, string>(word,s));

				// The header depends only on the document count, so it comes out the same on every
				// pass of the loop.
				string header = string.Empty; 
			    for(int i=0; i < _documents.Count; i++)
					header += String.Format("d{0}\t", i + 1); 

				TextBlockDocumentID.Text = header + "Total"; 
			}
		}
		/// <summary>
		/// Copies the data to the clipboard.
		/// </summary>
		/// <param name="isTableSupported">If is <c>true</c> the data is copied as a table.</param>
		private void CopyData(bool isTableSupported)
		{
			// Relies on the ToString text of KeyValueControl having this exact shape; if that text
			// changes, both groups come back empty and the copy holds blank rows.
			string pattern = "{ word = (.+?), frequencies = (.+?) }";
			System.Text.StringBuilder output = new System.Text.StringBuilder();

			string word;
			string frequencies;

			if (isTableSupported)
				output.Append("<table>");

			foreach (var item in ListBoxResults.Items)
			{
				word = System.Text.RegularExpressions.Regex.Match(item.ToString(), pattern).Groups[1].Value;
				frequencies = System.Text.RegularExpressions.Regex.Match(item.ToString(), pattern).Groups[2].Value;

				if (isTableSupported)
					output.Append(String.Format("\r\n\t<tr>\r\n\t\t<td>{0}</td>\r\n\t\t<td>{1}</td>\r\n\t</tr>", word, frequencies.Replace("\t", "</td>\r\n\t\t<td>")));
				else
					output.Append(String.Format("{0}\t{1}\r\n", word, frequencies));
			}

			if (isTableSupported)
				output.Append("\r\n</table>");

			// The second argument keeps the text on the clipboard after the application exits.
			Clipboard.SetDataObject(output.ToString(), true);
		}
		/// <summary>
		/// Clears the window controls and other properties that are associated with its interface and logic and they have text, list or sattus properties that should be reseted.
		/// </summary>
		private void Clear()
		{
			// A new list is assigned instead of clearing the old one, so a WordFrequency built
			// earlier keeps its own reference.
			_documents = new List<Document>();

			ListBoxResults.Items.Clear();

			StackPanelHeader.Visibility = Visibility.Hidden;
			TextBlockInfo.Visibility = Visibility.Hidden;

			// Case handling may change only while no document exists, since mixing settings would
			// make counts from different documents incomparable.
			CheckBoxIgnoreCase.IsEnabled = true;

			TextBlockDocumentID.Text = String.Empty; 
			TextBoxInput.Text = String.Empty;
		}
		/// <summary>
		/// Checks that the maximum number of documents has not been reached and that the input text is neither empty nor the placeholder.
		/// </summary>
		/// <returns><c>true</c> if the input is valid, otherwise <c>false</c>.</returns>
		private bool CheckInput()
		{
			// The limit is checked before the empty-text check, so the warning shows even when the
			// box is empty.
			if (_documents.Count >= MAX_NUMBER_OF_DOCUMENTS)
			{
				new WindowMessageBox("Maximum number of documents has been reached. You can add no more documents.").ShowDialog();
				return false;
			}

			// Whitespace-only text passes this check; the untouched placeholder text does not.
			return !String.IsNullOrEmpty(TextBoxInput.Text) && TextBoxInput.Text != DEFAULT_TEXT;
		}
		/// <summary>
		/// Returns the first characters of a string.
		/// </summary>
		/// <param name="input">The string to get the first characters.</param>
		/// <returns>The first characters of the specified input string.</returns>
		private string FirstCharacters(string input)
		{
			// Only a text longer than 50 characters is cut and gets "...".
			if (input.Length <= FIRST_CHARACTERS)
				return input;

			return String.Format("{0}...", input.Substring(0, FIRST_CHARACTERS));
		}
		#endregion

		#region Custom Events
		/// <summary>
		/// Occurs when the TextBoxInput gets focus.
		/// This event confirms the default behavior of certain element that prompt the user for a specific text to input.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void TextBoxInput_GotFocus(object sender, RoutedEventArgs e)
		{
			// Italic style marks the placeholder text; clearing it only then keeps user-typed text
			// from being wiped on later focus.
			if (TextBoxInput.FontStyle == FontStyles.Italic)
			{
				TextBoxInput.FontStyle = FontStyles.Normal;
				TextBoxInput.Text = String.Empty;
			}
		}
		/// <summary>
		/// Occurs when the ButtonAddDocument is pressed.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void ButtonAddDocument_Click(object sender, RoutedEventArgs e)
		{
			if (CheckInput())
			{
				// Case handling and stopwords are fixed into the document when it is added, so
				// later stopword edits affect only later documents.
				_documents.Add(new Document(TextBoxInput.Text, CheckBoxIgnoreCase.IsChecked.Value, _stopwords));

				TextBlockInfo.Visibility = Visibility.Visible;
				TextBlockInfo.Text = String.Format("Text saved: {0}", FirstCharacters(TextBoxInput.Text));
				TextBoxInput.Text = String.Empty;

				// The list is emptied first because DisplayData only appends rows.
				ListBoxResults.Items.Clear();
				StackPanelHeader.Visibility = Visibility.Visible;
				// Locks case handling once a document exists; only Clear unlocks it.
				CheckBoxIgnoreCase.IsEnabled = false;

				DisplayData();
			}
		}
		/// <summary>
		/// Occurs when the ButtonCopyPlainText is pressed.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void ButtonCopyPlainText_Click(object sender, RoutedEventArgs e)
		{
			CopyData(false);
		}
		/// <summary>
		/// Occurs when the ButtonCopyForExcelHTML is pressed.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void ButtonCopyForExcelHTML_Click(object sender, RoutedEventArgs e)
		{
			CopyData(true);
		}
		/// <summary>
		/// Occurs when the ButtonClear is pressed.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void ButtonClear_Click(object sender, RoutedEventArgs e)
		{
			Clear();
		}
		/// <summary>
		/// Occurs when the Window is closing.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
		private void Window_Closing(object sender, CancelEventArgs e)
		{
			// Saved on close so the next start restores the checkbox in the constructor.
			Properties.Settings.Default.IsCheckBoxIgnoreCaseChecked = CheckBoxIgnoreCase.IsChecked.Value;
			Properties.Settings.Default.Save();
		}
		/// <summary>
		/// Occurs when the ItemExit is pressed.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void ItemExit_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Occurs when the ItemInfo is pressed.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void ItemInfo_Click(object sender, RoutedEventArgs e)
		{
			new WindowInfo().ShowDialog();
		}
		/// <summary>
		/// Occurs when the ItemAbout is pressed.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void ItemAbout_Click(object sender, RoutedEventArgs e)
		{
			new WindowAbout().ShowDialog();
		}
		/// <summary>
		/// Occurs when the ItemStopwords is pressed.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void ItemStopwords_Click(object sender, RoutedEventArgs e)
		{
			new WindowStopwords().ShowDialog();

			// Reloaded after the dialog closes whether it was saved or cancelled.
			RetrieveStopwords();
		}
		#endregion
	}
}
