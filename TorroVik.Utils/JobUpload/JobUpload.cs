using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using TelmeRixTypesCSharp.Devices;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.JobUpload.Model;
using TorroVik.Utils.PairDevice;
using TorroVik.Utils.Resources;
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TelmeRixSupport;
using Torvavel.MCUConnect.UI;
using Xamarin.Forms;

namespace TorroVik.Utils.JobUpload
{
    /// <summary>Sends jobs to a machine that the user picks.</summary>
    public static class JobUpload
    {
        /// <summary>The job read/write permission of the machine's user database.</summary>
        private const int JobReadWritePermission = 203;

        /// <summary>
        /// Opens the machine selection over <paramref name="page"/>. The machine picked must run
        /// platform 2.1.0 or later, be paired with this phone, take MIG/MAG jobs and grant the job
        /// permission; then all jobs of the model go to it in one userjobs document and the
        /// selection closes. Otherwise an alert tells why and the selection stays open.
        /// </summary>
        /// <param name="multiple">true for jobs chosen from a list (FilePage), false for the job being edited (JobPage); both are sent alike.</param>
        public static async Task Upload(IUploadModel model, Page page, bool multiple)
        {
            var machineSelect = new MachineSelect(Application.Current.Resources.TryGetValue("SubWindowTemplate", out object template) ? template as ControlTemplate : null, MachineServices.All);
            machineSelect.MachineSelected += async (sender, e) =>
            {
                await machineSelect.CancelCurrentUpdateAsync();
                machineSelect.ShowActivityIndicator = true;
                if (await CanTakeJobsAsync(e.Connection, machineSelect) && await SendAsync(model, e.Connection))
                {
                    await page.Navigation.PopAsync();
                }
                machineSelect.ShowActivityIndicator = false;
            };
            await page.Navigation.PushAsync(machineSelect);
        }

        /// <summary>The checks of the job manager's machine selection (SQJobListPage).</summary>
        private static async Task<bool> CanTakeJobsAsync(MachineConnection connection, MachineSelect machineSelect)
        {
            XmlDocument versionXml = await connection.RefreshDeviceVersionAsync(CancellationToken.None, false);
            if (versionXml == null)
            {
                await PopupHelper.OpenInfoAlertDialogAsync(AppResources.JobManager, AppResources.JobManagerUnableToLoadVersionInfo, AppResources.Ok);
                return false;
            }
            if (connection.CheckPlatfomVersion(2, 1, 0) != true)
            {
                await PopupHelper.OpenInfoAlertDialogAsync(AppResources.JobManager, AppResources.JobManagerSoftwareVersionTooLow, AppResources.Ok);
                return false;
            }
            if (await connection.RefreshIsPairedAsync(CancellationToken.None) != true && !await PairDevicePage.PairAndWaitAsync(connection, machineSelect))
            {
                return false;
            }
            JobFamily family = MachineJobtypes.LoadFromResource().GetFamily(versionXml.SelectSingleNode("device/device/torvavelnumber")?.InnerText);
            if (family == null || !family.MigJobType1)
            {
                await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Information, AppResources.InfoJobTypes, AppResources.Ok);
                return false;
            }
            return true;
        }

        private static async Task<bool> SendAsync(IUploadModel model, MachineConnection connection)
        {
            var jobs = new XElement("userjobs", model.JobXmls.SelectMany(xml => XElement.Parse(xml).Elements("job")));
            try
            {
                bool permitted = await TelmeRixBasedModel.ProzessTelmerixCommand(connection, MobileDeviceCertificate.Certificate.CertificateString, CancellationToken.None,
                    async (Steuerungseinheit_MCU mcu) =>
                    {
                        if (await PermissionAsync(mcu) != GetMyPermissionsResult.PermissionValue.GRANTED)
                        {
                            return false;
                        }
                        uint result = await Task.Run(() => mcu.storeJobs(Encoding.UTF8.GetBytes(jobs.ToString())));
                        if (result != 0)
                        {
                            throw new ApplicationException($"storeJobs returned {result}");
                        }
                        return true;
                    });
                if (!permitted)
                {
                    await PopupHelper.OpenInfoAlertDialogAsync(connection.Name, AppResources.JobUpload_ActionNotPermitted, AppResources.JobUpload_AlertDisplayButton);
                }
                return permitted;
            }
            catch (Exception)
            {
                await PopupHelper.OpenInfoAlertDialogAsync(connection.Name, AppResources.JobUpload_ConnectionError, AppResources.JobUpload_AlertDisplayButton);
                return false;
            }
        }

        /// <summary>Status 1 (asked on to the master) is asked again, up to 3 times, 250 ms apart.</summary>
        private static async Task<GetMyPermissionsResult.PermissionValue> PermissionAsync(Steuerungseinheit_MCU mcu)
        {
            for (int tries = 3; tries > 0; tries--)
            {
                var permissions = new GetMyPermissionsResult(await mcu.getMyPermissionsAsync());
                if (permissions.Status != 1)
                {
                    if (permissions.Status.HasValue && permissions.Status != 0)
                    {
                        throw new ApplicationException($"getMyPermissions returned \"{permissions.Status}\"");
                    }
                    return permissions.GetPermissionValue(JobReadWritePermission);
                }
                await Task.Delay(250);
            }
            throw new ApplicationException("getMyPermissions returned three times \"1\"");
        }
    }
}
