/*
 * Collects a drawn signature as strokes and, on OK, turns them into one SVG image for the session.
 * The page feeds touches in through AddPoint and must set PadWidth and PadHeight so the image has
 * the pad's size. ClearSignature empties the strokes and raises SignatureCleared so the drawing on
 * screen matches. OK checks for a signature and, where the company info demands it, a signer's
 * name, then stores both and closes through Close, which pops the modal page before completing the
 * session's pending task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Takes the customer's signature and name. OK puts them in Session.Signature (an SVG image
    /// of the strokes) and Session.SignatureName and completes Session.SignatureTask with true;
    /// Cancel completes it with false.
    /// </summary>
    public class SignatureViewModel : ViewModel
    {
        /// <summary>
        /// Each inner list is one continuous stroke, kept in the order the points arrived, and the
        /// SVG path draws the strokes in this same order.
        /// </summary>
        private readonly List<List<Point>> strokes = new List<List<Point>>();
        private string signatureName;

        public SignatureViewModel(IMessageBoxService msgBoxService)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"SignatureViewModel: Function: {Utility.GetMethodName(".ctor")}");
            OkClicked = new Command(async () => await OnOkClicked());
            ClearClicked = new Command(() => ClearSignature());
            CancelClicked = new Command(async () => await Close(false));
        }

        public ICommand OkClicked { get; }
        public ICommand ClearClicked { get; }
        public ICommand CancelClicked { get; }

        /// <summary>
        /// The page clears its drawing when this is raised.
        /// </summary>
        public event EventHandler SignatureCleared;

        public string SignatureName
        {
            get => signatureName;
            set
            {
                signatureName = value;
                RaisePropertyChanged(nameof(SignatureName));
            }
        }

        public double PadWidth { get; set; }
        public double PadHeight { get; set; }

        public void AddPoint(Point point, bool newStroke)
        {
            // A first point passed with newStroke false still opens a stroke, so Last() below
            // never runs on an empty list.
            if (newStroke || strokes.Count == 0)
            {
                strokes.Add(new List<Point>());
            }
            strokes.Last().Add(point);
        }

        private void ClearSignature()
        {
            strokes.Clear();
            SignatureCleared?.Invoke(this, EventArgs.Empty);
        }

        private async Task OnOkClicked()
        {
            Utility.SaveMethodName($"SignatureViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // Only checks that something was drawn, so a single tapped point counts as a
                // signature.
                if (strokes.Count == 0)
                {
                    await ShowOkMessageAsync(Strings.ValidationError, "Please sign");
                    return;
                }
                // The company info is read only when the name is blank, so a filled-in name skips
                // the database call.
                if (string.IsNullOrWhiteSpace(SignatureName) && Dal.GetCompanyInfo().ForcedToEnterSignatureName)
                {
                    await ShowOkMessageAsync(Strings.ValidationError, "Please enter the name of the signer");
                    return;
                }

                // Each stroke becomes a move followed by lines, and strokes are joined by a space:
                // points (10,20),(15.24,22) then (30,5) give "M10 20 L15.2 22 M30 5". Invariant
                // formatting keeps a dot as the decimal mark on any device culture.
                var path = string.Join(" ", strokes.Select(s => "M" + string.Join(" L", s.Select(p => FormattableString.Invariant($"{p.X:0.#} {p.Y:0.#}")))));
                // The pad size is rounded to whole numbers for the width and height, and the
                // markup is stored as UTF-8 bytes.
                Session.Signature = Encoding.UTF8.GetBytes(FormattableString.Invariant($"<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{PadWidth:0}\" height=\"{PadHeight:0}\"><path d=\"{path}\" fill=\"none\" stroke=\"black\" stroke-width=\"2\"/></svg>"));
                // A name that was never entered is stored as an empty string.
                Session.SignatureName = SignatureName ?? string.Empty;
                await Close(true);
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnOkClicked));
            }
        }

        private async Task Close(bool signed)
        {
            Utility.SaveMethodName($"SignatureViewModel: Function: {Utility.GetMethodName()}");
            await Nav.PopModalAsync(true);
            // TrySetResult leaves an already completed task as it is, and nothing is set when no
            // task is waiting.
            Session.SignatureTask?.TrySetResult(signed);
        }
    }
}
