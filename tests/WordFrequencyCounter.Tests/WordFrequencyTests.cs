/*
 * Checks how Document splits, filters and counts words, and what totals WordFrequency reports once
 * given those documents. Each test builds Documents from literal text with the same two stopwords,
 * then compares dictionaries or single counts against values traced by hand.
 */
using System.Collections.Generic;
using Xunit;

namespace WordFrequencyCounter.Tests
{
	/// <summary>
	/// Tests of the add-document job as MainWindow joins Document and WordFrequency.
	/// </summary>
	public class WordFrequencyTests
	{
		/// <summary>
		/// The stopwords as MainWindow.RetrieveStopwords builds them from a file holding "the".
		/// </summary>
		private static readonly string[] Stopwords = { "the", "The" };

		[Fact]
		public void AddingDocumentsCountsEachDocumentAndTheTotal()
		{
			var documents = new List<Document>
			{
				new Document("The dog saw the cat and the dog ran", false, Stopwords),
				new Document("A cat sat", false, Stopwords),
			};

			var wordFrequency = new WordFrequency(documents);

			// "The" and "the" match the stopwords exactly and are dropped, so only the two "dog"
			// pieces count.
			Assert.Equal(2, documents[0].Frequencies["dog"]);
			Assert.False(documents[1].Frequencies.ContainsKey("dog"));
			Assert.Equal(1, documents[1].Frequencies["cat"]);
			// The total joins counts across documents: one "cat" in each gives 2.
			Assert.Equal(2, wordFrequency.Frequencies["cat"]);
			Assert.Equal(2, wordFrequency.Frequencies["dog"]);
			// "A" survives because case is kept and no stopword matches it.
			Assert.Equal(new[] { "A", "and", "cat", "dog", "ran", "sat", "saw" }, wordFrequency.Frequencies.Keys);
		}

		[Fact]
		public void IgnoreCaseJoinsWordsThatDifferInCaseOnlyWhenChosen()
		{
			// Lower-casing turns all three pieces into "dog" before counting.
			var ignoring = new Document("Dog dog DOG", true, Stopwords);
			var keeping = new Document("Dog dog DOG", false, Stopwords);

			Assert.Equal(new Dictionary<string, int> { { "dog", 3 } }, ignoring.Frequencies);
			Assert.Equal(new Dictionary<string, int> { { "Dog", 1 }, { "dog", 1 }, { "DOG", 1 } }, keeping.Frequencies);
		}

		[Fact]
		public void WordsAreSplitAtWhiteSpaceAndPunctuation()
		{
			// The comma, period, line break, exclamation mark, tab and semicolon each end a word,
			// so five pieces remain.
			var document = new Document("dog, dog.\r\ndog!\tcat;dog", false, Stopwords);

			Assert.Equal(new Dictionary<string, int> { { "dog", 4 }, { "cat", 1 } }, document.Frequencies);
		}
	}
}
