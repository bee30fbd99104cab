using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Extensions;

public static class INavigationExtensions
{
    /// <summary>
    /// Skip next appearance of page (eg when showing a popup)
    /// </summary>
    /// <param name="nav">INavigationStack object</param>
    public static void SkipNextPageAppearingEvent(this INavigation nav)
    {
        // Stored in shared Session state, so this applies to the next page to appear, whichever
        // stack it is on.
        Session.SkipPageAppearingEvent = true;
    }

    /// <summary>
    /// Extension method to skip next appearance of page (eg when showing a popup)
    /// </summary>
    /// <param name="nav">INavigationStack object</param>
    public static bool SkipPageAppearingEvent(this INavigation nav)
    {
        bool val = false;

        try
        {
            // The flag is one-shot: the first caller to see it clears it, so only one appearing
            // event is skipped.
            if (Session.SkipPageAppearingEvent)
            {
                // Skip appearing of this page
                val = true;
                Session.SkipPageAppearingEvent = false;
            }
        }
        catch (Exception ex)
        {
            DebugInfo.WriteErrorLine("SkipPageAppearingEvent error: " + ex.ToString(), false);
        }
        return val;
    }

    /// <summary>
    /// Extension method to go back to previous page (instead of Pop) and then destroy this page 
    /// </summary>
    /// <param name="nav">INavigationStack object</param>
    /// <param name="animate">Animate the opening of the new page</param>
    public static async Task<bool> PopAsyncNew(this INavigation nav, bool animate = false)
    {
        try
        {
            // Both branches end with the previous page visible; on Android it is removed and
            // pushed again rather than popped, so it goes through the push path afresh.
            if (Device.RuntimePlatform == "Android")
            {
                // ANDROID: Remove this page from the navigation stack - so that the page below it is put on the stack.

                var curPageCount = nav.NavigationStack.Count();

                // 1) Pop the current page off the stack
                nav.RemovePage(nav.NavigationStack[curPageCount - 1]);

                // 2) Get the previous page 
                var previousPage = nav.NavigationStack[(curPageCount - 2)];

                // 3) Remove that page from the stack too
                nav.RemovePage(nav.NavigationStack[(curPageCount - 2)]);

                // 4) Remove the pages association with the navigation before pushing it back onto the stack
                previousPage.Parent = null;

                // 5) Push the page back on the stack
                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    await nav.PushAsync(previousPage, animate);
                });
            }
            else
            {
                await nav.PopAsync();

            }
        }
        catch (Exception ex)
        {
            // The log label names GoToStartPage even though this is PopAsyncNew.
            DebugInfo.WriteErrorLine("GoToStartPage error: " + ex.ToString(), false);
            return false;
        }
        // True only when every step completed; any exception returns false instead of propagating.
        return true;
    }

    /// <summary>
    /// Extension method to make INavigation go directly to the start page.
    /// </summary>
    /// <param name="nav">INavigationStack object</param>
    /// <param name="animate">Animate the opening of the new page</param>
    public static async Task<bool> GoToStartPageAsync(this INavigation nav, bool animate = false)
    {
        try
        {
            // On Android a new StartPage instance replaces the root; elsewhere the existing root
            // page is reused.
            if (Device.RuntimePlatform == "Android")
            {
                // ANDROID: Remove all pages below the current one, then push a new start page and remove the old current page
                for (int i = nav.NavigationStack.Count() - 2; i >= 0; i--)
                {
                    nav.RemovePage(nav.NavigationStack[i]);
                }

                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    await nav.PushAsync(new StartPage(), animate);
                    // After the push, index 0 is the old current page, so removing it leaves only
                    // the new StartPage.
                    nav.RemovePage(nav.NavigationStack[0]);
                });
            }
            else
            {
                // IOS: Pop to root
                await nav.PopToRootAsync();
            }
        }
        catch (Exception ex)
        {
            DebugInfo.WriteErrorLine("GoToStartPage error: " + ex.ToString(), false);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Extension method to make push to a new page from the start page - 
    /// On Android, when the main page is not a NavigationPage, the main page is replaced with a new NavigationPage before the new page is pushed onto it.
    /// </summary>
    /// <param name="nav">INavigationStack object</param>
    /// <param name="newPage">The new page to push to</param>
    /// <param name="animate">Animate the opening of the new page</param>
    public static async Task<bool> PushFromStartPageAsync(this INavigation nav, Page newPage, bool animate = false)
    {
        try
        {
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                // MainPage is read inside the main-thread callback so the check and the
                // replacement happen on the same thread.
                if ((Device.RuntimePlatform == "Android") && !(Application.Current.MainPage is NavigationPage))
                {
                    // ANDROID - Make a new NavigationPage the main page and push the new page onto it
                    Application.Current.MainPage = new NavigationPage();
                    // Pushes through the new NavigationPage, not nav, because nav belongs to the
                    // replaced main page.
                    await Application.Current.MainPage.Navigation.PushAsync(newPage, animate);
                }
                else
                {
                    // Otherwise push the new page onto the current navigation stack
                    await nav.PushAsync(newPage, animate);
                }
            });
        }
        catch (Exception ex)
        {
            DebugInfo.WriteErrorLine("PushFromStartPageAsync error: " + ex.ToString(), false);
            return false;
        }
        return true;
    }
}
