using TorroVik.MigMagWizard.Model;
using TorroVik.Utils.CustomViews;
using TorroVik.Utils.Resources;

namespace TorroVik.MigMagWizard
{
    /// <summary>
    /// Lists the synergic lines stored on the phone; choosing one opens the MIG/MAG wizard.
    /// </summary>
    public class SqSelectPage : SynergicLineSelectPage<MigMagModel>
    {
        public SqSelectPage() : base(AppResources.MIGMAGWizard, model => new WizardPage(model))
        {
        }
    }
}
