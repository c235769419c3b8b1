using TorroVik.Utils.CustomViews;
using TorroVik.Utils.Resources;
using TorroVik.WigWizard.ViewModel;

namespace TorroVik.WigWizard
{
    /// <summary>
    /// Lists the synergic lines stored on the phone; choosing one opens the TIG wizard.
    /// </summary>
    public class WigSqSelectPage : SynergicLineSelectPage<WigModel>
    {
        public WigSqSelectPage() : base(AppResources.WIGWizard, model => new WigWizardPage(model))
        {
        }
    }
}
