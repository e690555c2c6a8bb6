using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace WordFrequencyCounter
{
	/// <summary>
	/// This class is used to hold information about one document.
	/// </summary>
	public class Document
	{
		#region Properties
		/// <summary>
		/// Contains the words and their number of occurrences
		/// </summary>
		private Dictionary<string, int> _frequencies = new Dictionary<string, int>();
		/// <summary>
		/// Contains information about the words and the number of times they occur in the document.
		/// </summary>
		public Dictionary<string, int> Frequencies { get { return _frequencies; } }
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="Document"/> class.
		/// </summary>
		/// <param name="text">The text of the document.</param>
		/// <param name="ignoreCase">If is <c>true</c> every word is lower-cased before it is counted.</param>
		/// <param name="stopwords">The words that are left out of the count.</param>
		public Document(string text, bool ignoreCase, string[] stopwords)
		{
			// Words are split at white space and punctuation, so "dog," and "dog." count as "dog".
			foreach (string piece in Regex.Split(text, @"[\s\p{P}]+"))
			{
				string word = ignoreCase ? piece.ToLower() : piece;

				// The stopwords already hold both first-letter cases, so an exact match is enough.
				if (word.Length == 0 || stopwords.Contains(word))
					continue;

				if (!_frequencies.ContainsKey(word))
					_frequencies.Add(word, 1);
				else
					_frequencies[word]++;
			}
		}
		#endregion
	}
}
