using TorroVik.Utils.Helpers;

namespace TorroVik.WigWizard.ViewModel
{
    /// <summary>
    /// A TIG (WIG) data set as project files, mails and the wizard carry it.
    /// </summary>
    public class WigModel : WizardModel
    {
    }
}
