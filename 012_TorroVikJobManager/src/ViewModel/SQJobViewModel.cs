/*
 * Wraps one job's XML text plus a storage name. StoreJobsAsync in SQJobListModel builds one from
 * each fetched job's XML and serializes it to JSON for the project manager page. The constructor
 * leaves StorageName null.
 */
using Newtonsoft.Json;
using TelmeRixTypesCSharp.Devices;
using TorroVik.Projektmanager;
using TorroVik.Projektmanager.Model;
using Xamarin.Forms;

namespace TorroVik.JobManager.ViewModel
{
    public class SQJobViewModel
    {

        #region FILEDS
        private string _jobXml;
        private string _storageName;
        #endregion

        #region PROPERTIES

        public SQJobViewModel(string jobxml)
        {
            this.JobXml = jobxml;
        }

        

        public string JobXml
        {
            get { return _jobXml; }
            set { _jobXml = value; }
        }

        public string StorageName
        {
            get => _storageName;
            set => _storageName = value;
        }
        #endregion PROPERTIES
    }
}
