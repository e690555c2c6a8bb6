using System.Collections.Generic;

namespace WordFrequencyCounter
{
	/// <summary>
	/// This class is used to hold information about more than one document.
	/// </summary>
	public class WordFrequency
	{
		#region Properties
		/// <summary>
		/// Contains the words and their total number of occurrences
		/// </summary>  
		private SortedDictionary<string, int> _frequencies = new SortedDictionary<string, int>();
		/// <summary>
		/// Contains information about the words and the number of times they occur in the documents.
		/// </summary>
		public SortedDictionary<string, int> Frequencies { get { return _frequencies; } }
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="WordFrequency"/> class.
		/// </summary>
		/// <param name="documents">The list of documents that contain the frequencies and should be transfered to this instance.</param>
		public WordFrequency(List<Document> documents)
		{
			// Counts for the same key are summed across documents; keys differing only in case
			// stay separate, and the sorted dictionary keeps the rows in key order.
			foreach (var document in documents)
			{
				foreach (string word in document.Frequencies.Keys)
				{
					if (!_frequencies.ContainsKey(word))
						_frequencies.Add(word, document.Frequencies[word]);
					else
						_frequencies[word] += document.Frequencies[word];
				}
			}
		}
		#endregion
	}
}
