/*
 * A toolbar item whose IsVisible property removes it from, or adds it back to, the toolbar of the
 * last Page set as its parent. A re-added item goes to the end of the toolbar.
 */
using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// A toolbar item that can be hidden: IsVisible false takes it off its page's toolbar, true
    /// puts it back.
    /// </summary>
    public class BindableToolbarItem : ToolbarItem
    {
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(
            nameof(IsVisible), typeof(bool), typeof(BindableToolbarItem), true,
            propertyChanged: (bindable, oldValue, newValue) => ((BindableToolbarItem)bindable).UpdateToolbar());

        private Page page;

        public BindableToolbarItem()
        {
            // Only a Page parent is kept, and a later null or non-Page Parent leaves it unchanged,
            // so the item can still be re-added after removal.
            PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Parent) && Parent is Page parent)
                    page = parent;
            };
        }

        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }

        private void UpdateToolbar()
        {
            // Before the item has had a page parent, changing IsVisible has no effect.
            if (page == null)
                return;
            if (!IsVisible)
                page.ToolbarItems.Remove(this);
            else if (!page.ToolbarItems.Contains(this))
                page.ToolbarItems.Add(this);
        }
    }
}
