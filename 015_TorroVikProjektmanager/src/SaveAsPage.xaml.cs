/*
 * Asks the user for file names and writes one or more payloads through RW_File under the current
 * project's ID. One constructor takes a single payload and shows one empty name entry. The other
 * takes a list of JSON payloads and shows one entry per item, prefilled with that item's job name.
 * Both use Setup to wire the buttons. Saving rejects any empty name, writes the files, closes the
 * page and raises saveFile; cancelling closes the page and raises saveFile with null arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroVik.Projektmanager.Helper;
using TorroVik.Projektmanager.Model;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.Resources;
using Xamarin;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorroVik.Projektmanager
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SaveAsPage : ContentPage
    {
        /// <summary>
        /// Blocks a second save or cancel while one is running. It is set back to true after each
        /// run, including when validation fails.
        /// </summary>
        public bool isClickable = true;

        private ProjectModel model;
        private string payloadToStore;
        private List<string> multiplePayloadToStore;
        private Enum_DataType typeToStore;

        public event EventHandler<EventArgs> saveFile;

        public SaveAsPage(ProjectModel model, string payloadToStore, Enum_DataType typeToStore)
        {
            this.InitializeComponent();
            InfoText.Text = AppResources.SaveEnterName;
            this.payloadToStore = payloadToStore;

            this.Setup(model, typeToStore);
            EntryStack.Children.Add(new Entry { MaxLength = 50 });
        }

        public SaveAsPage(ProjectModel model, List<string> payloadToStore, Enum_DataType typeToStore)
        {
            this.InitializeComponent();
            InfoText.Text = AppResources.EditJobNames;
            this.multiplePayloadToStore = payloadToStore;
            this.Setup(model, typeToStore);
            foreach (string item in payloadToStore)
            {
                // Reads the JobXml string property and parses it as XML. It needs exactly one job
                // element with exactly one name child, because Single throws otherwise.
                string jobname = XElement.Parse((string)JsonConvert.DeserializeObject<JObject>(item)["JobXml"]).Elements("job").Single().Elements("name").Single().Value;
                EntryStack.Children.Add(new Entry { Text = jobname, MaxLength = 50 });
            }
        }

        private void Setup(ProjectModel model, Enum_DataType typeToStore)
        {
            this.model = model;
            this.typeToStore = typeToStore;
            this.BindingContext = model;

            // The date is set to the current UTC time as soon as the page is built, even if the
            // user later cancels.
            model.LastParentOrChildModifiedDate = DateTime.UtcNow;

            B_Cancel.Clicked += (a, e) => CancelSave();
            B_Save.Clicked += async (a, e) => await SaveAsync();
        }

        private async Task SaveAsync()
        {
            bool okflag = true;
            if (isClickable)
            {
                isClickable = false;
                foreach (Entry child in EntryStack.Children)
                {
                    if (string.IsNullOrEmpty(child.Text))
                    {
                        await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Error, AppResources.ErrorEmptyEntry, AppResources.Ok);
                        okflag = false;
                        break;
                    }
                }

                if (okflag == true)
                {
                    if (multiplePayloadToStore == null)
                    {
                        for (int i = 0; i < EntryStack.Children.Count; i++)
                        {
                            await RW_File.WriteNewFileAsync((EntryStack.Children[i] as Entry).Text, typeToStore, payloadToStore, model.ID.ToString());
                        }
                    }
                    else
                    {
                        for (int i = 0; i < EntryStack.Children.Count; i++)
                        {
                            // Entry i goes with payload i because the entries were added in list
                            // order. This works only while EntryStack holds nothing but those
                            // entries.
                            await RW_File.WriteNewFileAsync((EntryStack.Children[i] as Entry).Text, typeToStore, multiplePayloadToStore[i], model.ID.ToString());
                        }
                    }
                    // The page is closed before the event fires, so subscribers run after
                    // navigation back.
                    await this.Navigation.PopAsync();
                    saveFile?.Invoke(this, EventArgs.Empty);
                }
                isClickable = true;
            }
        }

        private void CancelSave()
        {
            if (isClickable)
            {
                isClickable = false;
                this.Navigation.PopAsync();
                // This PopAsync is not awaited, so the event can fire before navigation finishes.
                saveFile?.Invoke(this, null);
                isClickable = true;
            }
        }
    }
}
