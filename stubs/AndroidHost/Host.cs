// The launcher: it plays the phone for the Android head (007). Start creates MainApplication and MainActivity on the
// main thread and runs their OnCreate (and the activity's OnStart and OnResume), so 007's own start code runs. Show
// gives the current page (the top of the modal and navigation stacks), or the dialog over it, as numbered text
// lines. Execute carries out one command (tap N, type N TEXT, pick N ITEM, draw N X Y, back, scan CODE, network on|off,
// photo FILE, dex FILE|off, show, quit), lets the UI settle (no work and no busy indicator on the screen running) and gives the screen again,
// with the warnings Xamarin.Forms logged (a binding whose property its source lacks, ...) under it. A scan goes out as
// the DataWedge service of a Zebra device sends it, to the receiver the app registered; `network off` takes the
// phone's network away and `network on` brings it back; `photo FILE` is the picture the camera takes next; `dex FILE`
// plugs a DEX cable into the phone's USB port, its vending machine sending the file's audit (DexPort), and `dex off`
// unplugs it.
// Everything the app writes lands in the data folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Hardware.Usb;
using Android.OS;
using Android.Runtime;
using Cytatra.VendSysMobileX.Droid;
using Xamarin.Forms;

namespace AndroidHost
{
    public sealed class Host
    {
        private const string Commands = "commands: tap N, type N TEXT, pick N ITEM, draw N X Y, back, scan CODE, network on|off, photo FILE, dex FILE|off, show, quit";
        private static readonly TimeSpan SettleTime = TimeSpan.FromSeconds(10);

        private readonly MainLooper looper = AndroidDevice.MainLooper;
        private readonly DataWedge dataWedge = new DataWedge();
        private readonly ConditionalWeakTable<object, View> realizedItems = new ConditionalWeakTable<object, View>();
        private readonly ConditionalWeakTable<VisualElement, object> focusable = new ConditionalWeakTable<VisualElement, object>();
        private WeakReference<VisualElement> focused;
        private readonly System.Collections.Concurrent.ConcurrentQueue<string> warnings = new System.Collections.Concurrent.ConcurrentQueue<string>();
        private List<Item> items = new List<Item>();
        private List<string> lines = new List<string>();
        private MainActivity activity;
        private Page shown;

        /// <summary>
        /// Installs the app (its manifest) with its data in dataFolder, and launches it.
        /// </summary>
        public void Start(string dataFolder)
        {
            AndroidDevice.DataFolder = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(AndroidDevice.DataFolder);
            // The app's own home: .NET's personal and application data folders are under it, as on the device.
            Environment.SetEnvironmentVariable("HOME", AndroidDevice.DataFolder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            foreach (var folder in new[] { Environment.SpecialFolder.Personal, Environment.SpecialFolder.ApplicationData })
                Directory.CreateDirectory(Environment.GetFolderPath(folder, Environment.SpecialFolderOption.DoNotVerify));
            AndroidDevice.Manifest = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml"));
            AndroidDevice.Receivers.Add(Tuple.Create<BroadcastReceiver, IntentFilter>(dataWedge, new IntentFilter(DataWedge.Action)));
            // What Xamarin.Forms logs (a binding whose property its source lacks, ...) shows under the screen.
            Xamarin.Forms.Internals.Log.Listeners.Add(new Xamarin.Forms.Internals.DelegateLogListener((category, message) => warnings.Enqueue($"{category}: {message}")));
            looper.Start();
            OnMain(() =>
            {
                var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
                AndroidDevice.Application = application;
                application.OnCreate();
                activity = new MainActivity();
                activity.PerformCreate(null);
                activity.PerformStart();
                activity.PerformResume();
            });
            Settle();
        }

        public IReadOnlyList<string> Show()
        {
            looper.Send(_ => Render(), null);
            while (warnings.TryDequeue(out var warning))
                if (!lines.Contains("~ " + warning))
                    lines.Add("~ " + warning);
            return lines;
        }

        public IReadOnlyList<string> Execute(string command)
        {
            var words = command.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            string verb = words.FirstOrDefault() ?? "show", error = null;
            string rest = words.Length > 1 ? command.Trim().Substring(verb.Length).Trim() : "";
            switch (verb)
            {
                case "show":
                    break;
                case "tap":
                    error = Run(words, 2, item => item.Tap, (item, text) => item.Tap());
                    break;
                case "type":
                    error = Run(words, 2, item => item.Type, (item, text) => item.Type(text));
                    break;
                case "pick":
                    error = Run(words, 3, item => item.Pick, (item, text) => item.Pick(text));
                    break;
                case "draw":
                    error = Run(words, 3, item => item.Draw, (item, text) => item.Draw(text));
                    break;
                case "back":
                    OnMain(() => error = Back());
                    break;
                case "scan":
                    error = rest.Length == 0 ? "scan needs a code" : dataWedge.Scan(rest);
                    break;
                case "network":
                    if (rest == "on" || rest == "off")
                        Android.Net.ConnectivityManager.Switch(rest == "on");
                    else
                        error = "network needs on or off";
                    break;
                case "photo":
                    if (File.Exists(rest))
                        AndroidDevice.Photo = Path.GetFullPath(rest);
                    else
                        error = $"photo needs a picture file: there is no file '{rest}'";
                    break;
                case "dex":
                    error = rest == "off" ? UnplugDex() : File.Exists(rest) ? PlugDex(rest) : $"dex needs an audit file or off: there is no file '{rest}'";
                    break;
                case "quit":
                    OnMain(() =>
                    {
                        activity.PerformPause();
                        activity.PerformStop();
                        activity.PerformDestroy();
                    });
                    Settle();
                    return new[] { "(the app was closed)" };
                default:
                    error = $"unknown command '{verb}'; {Commands}";
                    break;
            }
            Settle();
            Show();
            if (error != null)
                lines.Insert(0, "! " + error);
            return lines;
        }

        /// <summary>
        /// A DEX cable goes into the USB port (in place of one that was there): Android gives it to the activity that
        /// filters USB_DEVICE_ATTACHED, the app's, which pauses and resumes.
        /// </summary>
        private string PlugDex(string file)
        {
            if (UsbManager.Attached.Count > 0)
                UnplugDex();
            var cable = new UsbDevice("/dev/bus/usb/001/002", "VendSys", "DEX cable", new DexPort(File.ReadAllBytes(file)));
            lock (UsbManager.Attached)
                UsbManager.Attached[cable.DeviceName] = cable;
            AndroidDevice.Notices.Enqueue($"usb: a DEX cable was plugged in; its machine sends {Path.GetFileName(file)}");
            OnMain(() =>
            {
                activity.PerformPause();
                activity.PerformResume();
            });
            return null;
        }

        /// <summary>
        /// The cable comes out: Android broadcasts USB_DEVICE_DETACHED with the device.
        /// </summary>
        private string UnplugDex()
        {
            UsbDevice cable;
            lock (UsbManager.Attached)
            {
                cable = UsbManager.Attached.Values.FirstOrDefault();
                if (cable == null)
                    return "no DEX cable is plugged in";
                UsbManager.Attached.Remove(cable.DeviceName);
            }
            var intent = new Intent(UsbManager.ActionUsbDeviceDetached);
            intent.PutExtra(UsbManager.ExtraDevice, cable);
            OnMain(() => AndroidDevice.Application.SendBroadcast(intent));
            return null;
        }

        /// <summary>
        /// Carries out a command on element N of the screen last shown, on the main thread.
        /// </summary>
        private string Run(string[] words, int count, Func<Item, Delegate> action, Action<Item, string> run)
        {
            if (words.Length < count || !int.TryParse(words[1], out int number))
                return $"{words[0]} needs {(count == 2 && words[0] == "tap" ? "a number" : "a number and a text")}: {Commands}";
            if (number < 1 || number > items.Count)
                return $"there is no element {number} on the screen";
            var item = items[number - 1];
            if (action(item) == null)
                return $"element {number} ({item.Text}) can't be {(words[0] == "tap" ? "tapped" : words[0] == "type" ? "typed into" : words[0] == "draw" ? "drawn on" : "picked from")}";
            if (!item.Enabled)
                return $"element {number} ({item.Text}) is disabled";
            string error = null;
            OnMain(() =>
            {
                try
                {
                    run(item, words.Length > 2 ? words[2] : "");
                }
                catch (ArgumentException ex)
                {
                    error = ex.Message;
                }
            });
            return error;
        }

        /// <summary>
        /// Runs the main thread until, for a quarter of a second, its queue is empty and no busy indicator on the screen
        /// is running (or a dialog waits for an answer), for at most SettleTime, showing the current page as the
        /// platform would. While an async operation is left (it may await a page's answer) the quiet lasts a second.
        /// </summary>
        private void Settle()
        {
            var end = DateTime.UtcNow + SettleTime;
            for (int quiet = 0; DateTime.UtcNow < end;)
            {
                Thread.Sleep(20);
                bool busy = false;
                OnMain(() =>
                {
                    Present();
                    busy = IsBusy(CurrentPage(out _));
                });
                bool dialog = AndroidDevice.Popups.Count > 0;
                quiet = looper.IsIdle && (!busy || dialog) ? quiet + 1 : 0;
                if (quiet >= (looper.Operations == 0 || dialog ? 12 : 50))
                    break;
            }
        }

        private static bool IsBusy(Element element)
        {
            if (element == null || element is VisualElement visual && !visual.IsVisible)
                return false;
            return element is ActivityIndicator indicator ? indicator.IsRunning : ((IElementController)element).LogicalChildren.Any(IsBusy);
        }

        /// <summary>
        /// Runs the app's code on the main thread; what escapes it goes where an unhandled exception goes there.
        /// </summary>
        private void OnMain(Action action)
        {
            looper.Send(_ =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    looper.Unhandled(ex);
                }
            }, null);
        }

        private static Page CurrentPage(out Page root)
        {
            var application = AndroidDevice.FormsApplication;
            root = application?.NavigationProxy.ModalStack.LastOrDefault() ?? application?.MainPage;
            var page = root;
            while (page is IPageContainer<Page> container && container.CurrentPage != null)
                page = container.CurrentPage;
            return page;
        }

        /// <summary>
        /// What the renderers do: pages on screen are platform-enabled (their alerts show), get the screen's size,
        /// and appear and disappear as they come and go.
        /// </summary>
        private void Present()
        {
            var page = CurrentPage(out var root);
            if (page == null)
                return;
            AndroidDevice.FormsApplication.MainPage.IsPlatformEnabled = true;
            for (Element element = page; element != null && element != root.Parent; element = element.Parent)
                if (element is Page p)
                    p.IsPlatformEnabled = true;
            OpenOnFocus(page);
            if (page == shown)
                return;
            shown?.SendDisappearing();
            shown = page;
            page.Layout(new Rectangle(0, 0, Device.Info.ScaledScreenSize.Width, Device.Info.ScaledScreenSize.Height));
            page.SendAppearing();
        }

        /// <summary>
        /// As on Android, focusing a picker (shown or not) opens its list, and a date picker its calendar, as a dialog.
        /// </summary>
        private void OpenOnFocus(Element element)
        {
            if ((element is Picker || element is DatePicker) && !focusable.TryGetValue((VisualElement)element, out _))
            {
                var visual = (VisualElement)element;
                focusable.Add(visual, null);
                visual.FocusChangeRequested += (sender, e) =>
                {
                    e.Result = true;
                    var popup = new Popup();
                    if (visual is Picker picker)
                    {
                        popup.Title = picker.Title;
                        popup.Buttons = picker.Items.Concat(new[] { "Cancel" }).ToArray();
                        popup.Choose = i =>
                        {
                            AndroidDevice.Popups.Remove(popup);
                            if (i < picker.Items.Count)
                                ((IElementController)picker).SetValueFromRenderer(Picker.SelectedIndexProperty, i);
                        };
                    }
                    else
                    {
                        var date = (DatePicker)visual;
                        popup.Title = "Date (yyyy-MM-dd)";
                        popup.Text = date.Date.ToString("yyyy-MM-dd");
                        popup.Buttons = new[] { "OK", "Cancel" };
                        popup.Choose = i =>
                        {
                            AndroidDevice.Popups.Remove(popup);
                            if (i == 0 && DateTime.TryParse(popup.Text, out var day))
                                ((IElementController)date).SetValueFromRenderer(DatePicker.DateProperty, day.Date);
                        };
                    }
                    popup.Cancel = popup.Buttons.Length - 1;
                    AndroidDevice.Popups.Add(popup);
                };
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                OpenOnFocus(child);
        }

        private string Back()
        {
            var popup = AndroidDevice.Popups.LastOrDefault();
            if (popup != null)
            {
                if (popup.Cancel < 0)
                    return "this dialog can't be cancelled";
                popup.Choose(popup.Cancel);
                return null;
            }
            var application = AndroidDevice.FormsApplication;
            var modal = application.NavigationProxy.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                    application.MainPage.Navigation.PopModalAsync();
            }
            else if (!application.MainPage.SendBackButtonPressed())
                return "this is the first page: back would close the app (quit closes it)";
            return null;
        }

        private void Render()
        {
            items = new List<Item>();
            lines = new List<string>();
            while (AndroidDevice.Notices.TryDequeue(out var notice))
                lines.Add("! " + notice);
            var popup = AndroidDevice.Popups.LastOrDefault();
            if (popup != null)
            {
                lines.Add($"== {popup.Title ?? "Dialog"} ==");
                if (!string.IsNullOrEmpty(popup.Message))
                    lines.AddRange(popup.Message.Split('\n'));
                if (popup.Text != null)
                    Add($"Entry \"{popup.Text}\"", type: text => popup.Text = text);
                for (int i = 0; i < popup.Buttons.Length; i++)
                {
                    int button = i;
                    Add($"[{popup.Buttons[i]}]", tap: () => popup.Choose(button));
                }
                return;
            }
            var page = CurrentPage(out _);
            if (page == null)
            {
                lines.Add("(no page)");
                return;
            }
            lines.Add($"== {(string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title)} ==");
            Walk(page, false);
        }

        /// <summary>
        /// One numbered line for each visible element; labels inside a tappable view or a list row are shown on its
        /// line (folded), while the buttons and fields inside it get their own.
        /// </summary>
        private void Walk(Element element, bool folded)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            var view = element as View;
            var controller = (IElementController)element;
            bool enabled = view?.IsEnabled ?? true;
            // A label's link (a span with a tap) is tapped as the label.
            var tap = view?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault()
                ?? (element as Label)?.FormattedText?.Spans.SelectMany(s => s.GestureRecognizers).OfType<TapGestureRecognizer>().FirstOrDefault();
            switch (element)
            {
                case Button button:
                    Add($"[{button.Text}]" + (enabled ? "" : " (disabled)"), view, () => ((IButtonController)button).SendClicked());
                    return;
                case InputView input:
                    string text = input.Text ?? "";
                    string placeholder = (input as Entry)?.Placeholder ?? (input as Editor)?.Placeholder;
                    Add($"{input.GetType().Name} \"{((input as Entry)?.IsPassword == true ? new string('*', text.Length) : text)}\""
                        + (text.Length == 0 && !string.IsNullOrEmpty(placeholder) ? $" ({placeholder})" : "") + (enabled ? "" : " (disabled)"),
                        view, type: value =>
                        {
                            Focus(input);
                            controller.SetValueFromRenderer(InputView.TextProperty, value);
                            (input as Entry)?.SendCompleted();
                        });
                    return;
                case Switch toggle:
                    Add($"Switch {(toggle.IsToggled ? "on" : "off")}", view, () => controller.SetValueFromRenderer(Switch.IsToggledProperty, !toggle.IsToggled));
                    return;
                case CheckBox check:
                    Add($"CheckBox {(check.IsChecked ? "on" : "off")}", view, () => controller.SetValueFromRenderer(CheckBox.IsCheckedProperty, !check.IsChecked));
                    return;
                case Picker picker:
                    Add($"Picker {picker.Title}: {(picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "(none)")}"
                        + $" [{string.Join(" | ", picker.Items)}]" + (enabled ? "" : " (disabled)"), view, pick: value =>
                        {
                            int index = picker.Items.IndexOf(picker.Items.FirstOrDefault(i => string.Equals(i, value, StringComparison.OrdinalIgnoreCase)));
                            if (index < 0 && (!int.TryParse(value, out index) || --index < 0 || index >= picker.Items.Count))
                                throw new ArgumentException($"the picker has no item '{value}'");
                            controller.SetValueFromRenderer(Picker.SelectedIndexProperty, index);
                        });
                    return;
                case DatePicker date:
                    Add($"Date {date.Date:yyyy-MM-dd}" + (enabled ? "" : " (disabled)"), view, type: value =>
                    {
                        if (!DateTime.TryParse(value, out var day))
                            throw new ArgumentException($"'{value}' is no date (yyyy-MM-dd)");
                        controller.SetValueFromRenderer(DatePicker.DateProperty, day.Date);
                    });
                    return;
                case ActivityIndicator indicator:
                    if (indicator.IsRunning)
                        Add("(busy...)");
                    return;
                case ListView list:
                    var cells = list.TemplatedItems;
                    for (int i = 0; i < cells.Count; i++)
                    {
                        var cell = cells[i];
                        int row = i;
                        Add($"row: {CellText(cell)}" + (cell.BindingContext != null && Equals(list.SelectedItem, cell.BindingContext) ? " (selected)" : ""),
                            list, list.IsGroupingEnabled ? (Action)null : () => list.NotifyRowTapped(row, cell));
                        if (cell is ViewCell viewCell)
                            Walk(viewCell.View, true);
                        // A grouped list's cells are its groups' headers; each group's rows follow its header.
                        var group = list.IsGroupingEnabled ? ((Xamarin.Forms.ITemplatedItemsList<Cell>)cells).GetGroup(i) : null;
                        for (int j = 0; j < (group?.Count ?? 0); j++)
                        {
                            var groupCell = group[j];
                            int inGroup = j;
                            Add($"row: {CellText(groupCell)}" + (groupCell.BindingContext != null && Equals(list.SelectedItem, groupCell.BindingContext) ? " (selected)" : ""),
                                list, () => list.NotifyRowTapped(row, inGroup, groupCell));
                            if (groupCell is ViewCell groupViewCell)
                                Walk(groupViewCell.View, true);
                        }
                    }
                    return;
                case ItemsView itemsView:
                    var selectable = itemsView as SelectableItemsView;
                    foreach (var item in itemsView.ItemsSource?.Cast<object>() ?? Enumerable.Empty<object>())
                    {
                        var rowView = Realize(itemsView, item);
                        bool selected = selectable != null && (Equals(selectable.SelectedItem, item) || selectable.SelectedItems?.Contains(item) == true);
                        Add($"row: {Texts(rowView)}" + (selected ? " (selected)" : ""), itemsView,
                            selectable == null || selectable.SelectionMode == SelectionMode.None ? (Action)null : () => Select(selectable, item));
                        Walk(rowView, true);
                    }
                    return;
                case Label label:
                    if (tap != null)
                        Add($"{LabelText(label)} (tap)", view, () => tap.SendTapped(view));
                    else if (!folded && !string.IsNullOrEmpty(LabelText(label)))
                        Add(LabelText(label));
                    return;
            }
            if (tap != null)
            {
                Add($"{Texts(element)} (tap)", view, () => tap.SendTapped(view));
                folded = true;
            }
            var pan = view?.GestureRecognizers.OfType<PanGestureRecognizer>().FirstOrDefault();
            if (pan != null)
                Add($"{element.GetType().Name} (draw)", view, draw: text => Pan(pan, view, text));
            foreach (var child in controller.LogicalChildren.ToList())
                Walk(child, folded);
        }

        /// <summary>
        /// As on Android, the field typed into takes the focus from the one that had it.
        /// </summary>
        private void Focus(VisualElement element)
        {
            if (focused != null && focused.TryGetTarget(out var previous))
            {
                if (previous == element)
                    return;
                ((IElementController)previous).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
            }
            focused = new WeakReference<VisualElement>(element);
            ((IElementController)element).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
        }

        private void Add(string text, VisualElement element = null, Action tap = null, Action<string> type = null, Action<string> pick = null, Action<string> draw = null)
        {
            items.Add(new Item { Text = text, Enabled = element?.IsEnabled ?? true, Tap = tap, Type = type, Pick = pick, Draw = draw });
            lines.Add($"{items.Count}. {text}");
        }

        private static string LabelText(Label label)
        {
            return label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
        }

        /// <summary>
        /// The visible labels' texts in a view, joined.
        /// </summary>
        private static string Texts(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return "";
            if (element is Label label)
                return LabelText(label) ?? "";
            return string.Join(" | ", ((IElementController)element).LogicalChildren.Select(Texts).Where(t => t.Length > 0));
        }

        private static string CellText(Cell cell)
        {
            switch (cell)
            {
                case TextCell textCell:
                    return textCell.Text + (string.IsNullOrEmpty(textCell.Detail) ? "" : " | " + textCell.Detail);
                case ViewCell viewCell:
                    return Texts(viewCell.View);
                default:
                    return cell.GetType().Name;
            }
        }

        /// <summary>
        /// The row's view, made from the item template once per item, as the renderer does.
        /// </summary>
        private View Realize(ItemsView itemsView, object item)
        {
            if (item == null || !realizedItems.TryGetValue(item, out var view) || view.Parent != itemsView)
            {
                var template = itemsView.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, itemsView) : itemsView.ItemTemplate;
                view = template?.CreateContent() as View ?? new Label { Text = item?.ToString() };
                view.BindingContext = item;
                itemsView.AddLogicalChild(view);
                if (item != null)
                    realizedItems.AddOrUpdate(item, view);
            }
            return view;
        }

        private static void Select(SelectableItemsView view, object item)
        {
            if (view.SelectionMode == SelectionMode.Single)
                view.SelectedItem = item;
            else if (!view.SelectedItems.Remove(item))
                view.SelectedItems.Add(item);
        }

        private sealed class Item
        {
            public string Text;
            public bool Enabled;
            public Action Tap;
            public Action<string> Type;
            public Action<string> Pick;
            public Action<string> Draw;
        }

        /// <summary>
        /// A finger that touches the view and moves by X, Y (in its units) before it lifts.
        /// </summary>
        private static void Pan(PanGestureRecognizer pan, View view, string text)
        {
            var move = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (move.Length != 2 || !double.TryParse(move[0], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double x) || !double.TryParse(move[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double y))
                throw new ArgumentException($"draw needs a move X Y, as in 40 -10: '{text}' is none");
            pan.SendPanStarted(view, 1);
            pan.SendPan(view, x, y, 1);
            pan.SendPanCompleted(view, 1);
        }

        /// <summary>
        /// Zebra's DataWedge, the scanner service of the device played here: it keeps the intent output that the app's
        /// profile sets through DataWedge's API broadcasts, and sends each scan there as a broadcast.
        /// </summary>
        private sealed class DataWedge : BroadcastReceiver
        {
            public const string Action = "com.symbol.datawedge.api.ACTION";

            private string scanAction;
            private bool enabled;

            public override void OnReceive(Context context, Intent intent)
            {
                if (!(intent.GetParcelableExtra("com.symbol.datawedge.api.SET_CONFIG") is Bundle profile))
                    return;
                if (profile.Values.TryGetValue("PROFILE_ENABLED", out var profileEnabled))
                    enabled = (string)profileEnabled == "true";
                if (profile.Values.TryGetValue("PLUGIN_CONFIG", out var plugin) && (string)((Bundle)plugin).Values["PLUGIN_NAME"] == "INTENT")
                {
                    var parameters = ((Bundle)((Bundle)plugin).Values["PARAM_LIST"]).Values;
                    scanAction = (string)parameters["intent_output_enabled"] == "true" ? (string)parameters["intent_action"] : null;
                }
            }

            public string Scan(string code)
            {
                if (!enabled || scanAction == null)
                    return "DataWedge has no enabled profile of the app with intent output: the scan went nowhere (a page that scans sets it up)";
                var intent = new Intent(scanAction);
                intent.PutExtra("com.symbol.datawedge.source", "scanner");
                intent.PutExtra("com.symbol.datawedge.data_string", code);
                intent.PutExtra("com.motorolasolutions.emdk.datawedge.source", "scanner");
                intent.PutExtra("com.motorolasolutions.emdk.datawedge.data_string", code);
                intent.PutExtra("com.symbol.datawedge.label_type", LabelType(code));
                intent.PutExtra("com.motorolasolutions.emdk.datawedge.label_type", LabelType(code));
                AndroidDevice.Application.SendBroadcast(intent);
                return null;
            }

            /// <summary>
            /// The symbology DataWedge reports: that of the label the code is printed in, which here is the one its
            /// form implies (8, 12, 13 or 14 digits are EAN-8, UPC-A, EAN-13 and ITF-14; anything else Code 128).
            /// </summary>
            private static string LabelType(string code)
            {
                int digits = code.All(char.IsDigit) ? code.Length : 0;
                return "LABEL-TYPE-" + (digits switch { 8 => "EAN8", 12 => "UPCA", 13 => "EAN13", 14 => "I2OF5", _ => "CODE128" });
            }
        }
    }
}
