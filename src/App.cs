using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace WordFrequencyCounter
{
	public partial class App : Application
	{
	}
}
