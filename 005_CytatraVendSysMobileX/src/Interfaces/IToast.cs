/*
 * Declares a short text popup, where longDuration picks the longer display time.
 */
namespace Cytatra.VendSysMobileX.Interfaces
{
	public interface IToast
	{
		void MakeText (string text, bool longDuration);
	}
}
