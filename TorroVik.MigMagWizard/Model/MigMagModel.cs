using TorroVik.Utils.Helpers;

namespace TorroVik.MigMagWizard.Model
{
    /// <summary>
    /// A MIG/MAG data set as project files and the wizard carry it.
    /// </summary>
    public class MigMagModel : WizardModel
    {
    }
}
