/*
 * Base for bindable models. RaisePropertyChanged records which property is being announced while
 * handlers run, then resets the flag and name even if a handler throws.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Cytatra.VendsysMobileX.Model
{
	public class ViewModelBase : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		public bool IsRaisingPropertyChanged { get; private set; }
		public string ChangedPropertyName { get; private set; }

		/// <summary>
		/// When name is omitted, CallerMemberName fills it with the calling property's name.
		/// </summary>
		public void RaisePropertyChanged([CallerMemberName]string name = null)
		{
			try
            {
				IsRaisingPropertyChanged = true;
				ChangedPropertyName = name;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }
			finally 
			{
				IsRaisingPropertyChanged = false;
				ChangedPropertyName = "";
			}
		}
	}
}
