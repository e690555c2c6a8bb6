using System;
using System.Windows.Controls;

namespace WordFrequencyCounter
{
	/// <summary>
	/// One row of the results list: the key in a 150-wide column and the value beside it.
	/// </summary>
	/// <typeparam name="TKey">The type of the key.</typeparam>
	/// <typeparam name="TValue">The type of the value.</typeparam>
	public class KeyValueControl<TKey, TValue> : StackPanel
	{
		#region Properties
		/// <summary>
		/// Contains the key shown in the first column
		/// </summary>
		private TKey _key;
		/// <summary>
		/// Contains the value shown beside the key
		/// </summary>
		private TValue _value;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="KeyValueControl{TKey, TValue}"/> class.
		/// </summary>
		/// <param name="key">The key, shown under the "Word" header.</param>
		/// <param name="value">The value, shown under the documents' header.</param>
		public KeyValueControl(TKey key, TValue value)
		{
			_key = key;
			_value = value;

			Orientation = Orientation.Horizontal;
			Children.Add(new TextBlock { Text = key.ToString(), Width = 150 });
			Children.Add(new TextBlock { Text = value.ToString() });
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns the row as MainWindow.CopyData reads it back.
		/// </summary>
		/// <returns>The text "{ word = KEY, frequencies = VALUE }".</returns>
		public override string ToString()
		{
			return String.Format("{{ word = {0}, frequencies = {1} }}", _key, _value);
		}
		#endregion
	}
}
