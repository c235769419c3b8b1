// Stands in for the platform renderers: shows the top page of a Xamarin.Forms app as text and finds the
// element that a command names, by x:Name or by the text it shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TorroVik.Host
{
    /// <summary>
    /// One element of the printed page that a command can name; Tap is set where tapping is not the
    /// element's own (list rows, the side menu, tabs).
    /// </summary>
    public sealed class Target
    {
        public string Name;

        public string Text;

        /// <summary>
        /// The printed line: kind, text and details.
        /// </summary>
        public string Line;

        public Element Element;

        public Action Tap;
    }

    internal sealed class Screen
    {
        private readonly StringBuilder text = new StringBuilder();

        private readonly Dictionary<Element, string> names = new Dictionary<Element, string>();

        private readonly HashSet<object> scanned = new HashSet<object>();

        public readonly List<Target> Targets = new List<Target>();

        /// <summary>
        /// The pages shown: the top modal page (else the main page) and, inward, the flyout (when open) or
        /// detail, a navigation page's current page, a tabbed page's current tab.
        /// </summary>
        public static List<Page> Chain(Application app)
        {
            var chain = new List<Page>();
            IReadOnlyList<Page> modals = app.MainPage?.Navigation.ModalStack;
            Page page = modals != null && modals.Count > 0 ? modals[modals.Count - 1] : app.MainPage;
            while (page != null)
            {
                chain.Add(page);
                page = page is FlyoutPage flyout ? (flyout.IsPresented ? flyout.Flyout : flyout.Detail)
                    : page is NavigationPage navigation ? navigation.CurrentPage
                    : page is TabbedPage tabbed ? tabbed.CurrentPage
                    : null;
            }
            return chain;
        }

        public Screen(Application app)
        {
            List<Page> chain = Chain(app);
            if (chain.Count == 0)
            {
                text.AppendLine("== (no page)");
                return;
            }
            Page top = chain[chain.Count - 1];
            bool modal = app.MainPage.Navigation.ModalStack.Count > 0;
            chain.ForEach(Scan);
            text.AppendLine("== " + top.Title + " (" + top.GetType().Name + (modal ? ", modal" : "") + ")");
            foreach (FlyoutPage flyout in chain.OfType<FlyoutPage>().Where(f => !f.IsPresented))
            {
                Add(1, null, "Menu", flyout.Flyout.Title, null, () => flyout.IsPresented = true);
            }
            foreach (TabbedPage tabbed in chain.OfType<TabbedPage>())
            {
                foreach (Page tab in tabbed.Children)
                {
                    Add(1, null, tab == tabbed.CurrentPage ? "Tab (shown)" : "Tab", tab.Title, null, () => tabbed.CurrentPage = tab);
                }
            }
            foreach (ToolbarItem item in chain.SelectMany(p => p.ToolbarItems))
            {
                Add(1, item, "Toolbar", item.Text);
            }
            Walk(top, 1, false);
        }

        public override string ToString() => text.ToString();

        private void Add(int depth, Element element, string kind, string shown, string detail = null, Action tap = null)
        {
            // A tappable view without a name of its own goes by its tap recognizer's name.
            string name = Lookup(element) ?? (element as View)?.GestureRecognizers.Select(Lookup).FirstOrDefault(n => n != null);
            string line = kind + ": " + shown + detail;
            Targets.Add(new Target { Name = name, Text = shown, Line = line, Element = element, Tap = tap });
            text.Append(' ', depth * 2).Append(name != null ? "[" + name + "] " : "").AppendLine(line);
        }

        private string Lookup(object element) => element is Element e && names.TryGetValue(e, out string name) ? name : null;

        /// <summary>
        /// Learns the x:Name of the elements that the fields of a page or of the program's own view hold.
        /// </summary>
        private void Scan(object owner)
        {
            if (!scanned.Add(owner))
            {
                return;
            }
            // Names come from the instance fields of the object's own types, up to the first type
            // from Xamarin.Forms' assembly. Any field that holds an Element names that element,
            // whether it came from x:Name or not, and the first field found keeps its name.
            for (Type type = owner.GetType(); type != null && type.Assembly != typeof(Element).Assembly; type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.GetValue(owner) is Element element && element != owner && !names.ContainsKey(element))
                    {
                        names[element] = field.Name;
                    }
                }
            }
        }

        private void Walk(Element element, int depth, bool inTap)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                return;
            }
            Scan(element);
            bool named = names.ContainsKey(element);
            TapGestureRecognizer tap = (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            bool descend = true;
            int inner = depth + 1;
            switch (element)
            {
                case Label label:
                    if (!inTap || named)
                    {
                        Add(depth, label, "Label", LabelText(label));
                    }
                    break;
                case Button button:
                    Add(depth, button, "Button", button.Text, button.IsEnabled ? null : " (disabled)");
                    descend = false;
                    break;
                case Entry entry:
                    // A password with text shows as four stars whatever its length, whereas an
                    // Android entry shows one dot per character.
                    Add(depth, entry, "Entry", entry.IsPassword && !string.IsNullOrEmpty(entry.Text) ? "****" : Quote(entry.Text), string.IsNullOrEmpty(entry.Text) ? " (" + entry.Placeholder + ")" : null);
                    break;
                case Editor editor:
                    Add(depth, editor, "Editor", Quote(editor.Text));
                    break;
                case SearchBar search:
                    Add(depth, search, "SearchBar", Quote(search.Text), string.IsNullOrEmpty(search.Text) ? " (" + search.Placeholder + ")" : null);
                    break;
                case Switch toggle:
                    Add(depth, toggle, "Switch", toggle.IsToggled ? "on" : "off");
                    break;
                case CheckBox check:
                    Add(depth, check, "CheckBox", check.IsChecked ? "checked" : "unchecked");
                    break;
                case Slider slider:
                    Add(depth, slider, "Slider", slider.Value.ToString(), " (" + slider.Minimum + ".." + slider.Maximum + ")");
                    break;
                case Stepper stepper:
                    Add(depth, stepper, "Stepper", stepper.Value.ToString(), " (" + stepper.Minimum + ".." + stepper.Maximum + ")");
                    break;
                case Picker picker:
                    Add(depth, picker, "Picker", picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "(none)",
                        " [" + string.Join(" | ", picker.Items) + "]" + (string.IsNullOrEmpty(picker.Title) ? "" : " " + picker.Title));
                    break;
                case DatePicker date:
                    Add(depth, date, "DatePicker", date.Date.ToString("yyyy-MM-dd"));
                    break;
                case TimePicker time:
                    Add(depth, time, "TimePicker", time.Time.ToString());
                    break;
                case ListView list:
                    Add(depth, list, "List", list.TemplatedItems.Count + " rows");
                    ListRows(list, inner);
                    descend = false;
                    break;
                case ItemsView items:
                    Add(depth, items, "List", (items.ItemsSource?.Cast<object>().Count() ?? 0) + " rows");
                    ItemsRows(items, inner);
                    descend = false;
                    break;
                case WebView web:
                    Add(depth, web, "WebView", (web.Source as UrlWebViewSource)?.Url ?? (web.Source as HtmlWebViewSource)?.Html);
                    break;
                case Image image:
                    // An image with neither a name nor a tap recognizer is left out of the text,
                    // though a renderer would still draw it.
                    if (named || tap != null)
                    {
                        Add(depth, image, "Image", image.Source?.ToString());
                    }
                    break;
                default:
                    if (tap != null)
                    {
                        Add(depth, element, "Tap", string.Join(" ", Texts(element)));
                        inTap = true;
                    }
                    else if (!(element is Layout) && !(element is Page) && element.GetType().GetProperty("Text")?.GetValue(element) is string shown)
                    {
                        Add(depth, element, element.GetType().Name, shown);
                    }
                    else
                    {
                        inner = depth;
                    }
                    break;
            }
            if (descend)
            {
                foreach (Element child in ((IElementController)element).LogicalChildren.ToList())
                {
                    Walk(child, inner, inTap);
                }
            }
        }

        private void ListRows(ListView list, int depth)
        {
            for (int i = 0; i < list.TemplatedItems.Count; i++)
            {
                Cell cell = list.TemplatedItems[i];
                int index = i;
                Add(depth, null, "Row", string.Join(" ", CellTexts(cell)), null, () => list.NotifyRowTapped(index, cell));
                // The row's own buttons and its context actions (a long press on a phone).
                if (cell is ViewCell viewCell && viewCell.View != null)
                {
                    Walk(viewCell.View, depth + 1, true);
                }
                foreach (MenuItem action in cell.ContextActions)
                {
                    Add(depth + 1, action, "Action", action.Text);
                }
            }
        }

        private void ItemsRows(ItemsView items, int depth)
        {
            if (items.ItemsSource == null)
            {
                return;
            }
            foreach (object item in items.ItemsSource)
            {
                DataTemplate template = items.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, items) : items.ItemTemplate;
                // Each print builds a fresh view from the template for every item at once, whereas
                // a renderer builds views only for the rows in sight and reuses them.
                object content = template?.CreateContent();
                if (content is ViewCell viewCell)
                {
                    content = viewCell.View;
                }
                string shown = item?.ToString();
                if (content is View view)
                {
                    view.BindingContext = item;
                    shown = string.Join(" ", Texts(view));
                }
                object selected = item;
                Add(depth, null, "Row", shown, null, () =>
                {
                    if (items is SelectableItemsView selectable)
                    {
                        selectable.SelectedItem = selected;
                    }
                });
            }
        }

        private static IEnumerable<string> CellTexts(Cell cell)
        {
            switch (cell)
            {
                case TextCell textCell:
                    return new[] { textCell.Text, textCell.Detail }.Where(s => !string.IsNullOrEmpty(s));
                case SwitchCell switchCell:
                    return new[] { switchCell.Text, switchCell.On ? "on" : "off" };
                case EntryCell entryCell:
                    return new[] { entryCell.Label, Quote(entryCell.Text) };
                case ViewCell viewCell when viewCell.View != null:
                    return Texts(viewCell.View);
                default:
                    return Enumerable.Empty<string>();
            }
        }

        /// <summary>
        /// The texts an element and its visible children show, in order.
        /// </summary>
        private static IEnumerable<string> Texts(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                yield break;
            }
            string shown = element is Label label ? LabelText(label)
                : element is Layout || element is Page ? null
                : element.GetType().GetProperty("Text")?.GetValue(element) as string;
            if (!string.IsNullOrEmpty(shown))
            {
                yield return shown;
            }
            foreach (Element child in ((IElementController)element).LogicalChildren)
            {
                foreach (string s in Texts(child))
                {
                    yield return s;
                }
            }
        }

        private static string LabelText(Label label)
        {
            return label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
        }

        private static string Quote(string s) => "\"" + s + "\"";
    }
}
