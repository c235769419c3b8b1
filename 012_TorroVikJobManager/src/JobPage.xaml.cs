/*
 * Loads a locally stored job for a project, turns its XML into an editable job for a matching
 * synergic line, and builds a two-column grid with one row per value. Each control seeds
 * jobEdit.Values, keyed by tag number, with its starting value. Each edit pushes the previous
 * value onto undoList before storing the new one. Editing the feeder command value re-interpolates
 * the current, voltage and material labels from ref points. When the page disappears with a
 * non-empty undo list, the values are merged into the original job XML and written back to the
 * local file; the same XML is built for upload. The constructor only starts the load, so fields
 * set by GenerateEditableTpsiJobFromXmlAsync stay unset until it finishes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Torvavel.WeldOS;
using Torvavel.WeldOS.Tags;
using Torvavel.Synergiclines;
using Torvavel.Tpsi.Jobs;
using Torvavel.Tpsi.SynergicLines;
using TelmeRixTypes;

using TorroVik.Projektmanager.Model;
using TorroVik.Projektmanager.Helper;
using TorroVik.Utils.CustomViews;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.Resources;
using TorroVik.Utils.JobUpload;
using TorroVik.Utils.JobUpload.Model;
using TorroVik.Utils.AzureSqData;
using TorroVik.JobManager.Helper;
using TorroVik.JobManager.ViewModel;

namespace TorroVik.JobManager
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class JobPage : ContentPage
	{
        /// <summary>
        /// Running grid row. Row 0 is the header, and it is incremented before each group header
        /// and value row. Odd rows get a white BoxView as a stripe.
        /// </summary>
        int rowIndex = 0;
        
        /// <summary>
        /// Bound as BindingContext. Its Values map a tag number to a string value, and
        /// generateJobXml writes exactly these back into the job.
        /// </summary>
        JobPageViewModel jobEdit;
        /// <summary>
        /// Built once from the parsed job. generateJobXml later reads its groups and passes it to
        /// the job editor.
        /// </summary>
        EditableTpsiJob editableJob;
        /// <summary>
        /// Set only when a read-only numeric value with no choices is printed for the material,
        /// current or voltage tag; CalcValues rewrites their text.
        /// </summary>
        Label strom, spannung, material;
        /// <summary>
        /// Filled by FindInterpolationLists. The first and last X of stromList serve as the lower
        /// and upper bounds of the feeder value.
        /// </summary>
        RefPoint<float>[] stromList, spannungList, materialList;
        /// <summary>
        /// Entry for the editable feeder command value; stays null if the job has none.
        /// </summary>
        JobEntry vd;
        /// <summary>
        /// Added to GridHolder only after the job has been built.
        /// </summary>
        Grid grid = new Grid() { RowSpacing = 0 };
        /// <summary>
        /// Acts as a stack of (control, previous value) pairs; the last entry is undone first. A
        /// non-empty list is what makes OnDisappearing store the job.
        /// </summary>
        List<UndoHelper> undoList = new List<UndoHelper>();

        /// <summary>
        /// The original job XML is the base for regenerating the job; the constants and tags XML
        /// are fetched once and reused by generateJobXml.
        /// </summary>
        string oldJobXml, constantsXML, tagsXML;
        /// <summary>
        /// Stays Metric until the setting is read while the job is built.
        /// </summary>
        UnitSystem unitSystem = UnitSystem.Metric;
        /// <summary>
        /// Local file whose Content is the JSON of an SQJobViewModel; StoreJob rewrites that JSON.
        /// </summary>
        FileModel file;
        Guid? ProjektID;

        public JobPage(Synergiclines synergicLines, Guid? projektID, String fileID)
		{
			InitializeComponent();
            ProjektID = projektID;
            // The async lambda is posted to the main thread, so the constructor returns before the
            // file is read and jobEdit is still null until then.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The file is looked up by the project id as a string, the job XML data type and
                // the file id.
                file = await RW_File.ReadLocalFileAsync(projektID.ToString(), Enum_DataType.jobxml, fileID);
                SQJobViewModel job = JsonConvert.DeserializeObject<SQJobViewModel>(file.Content);

                Title = job.StorageName;
                // Kept unchanged so later saves start from the job as it was loaded.
                oldJobXml = job.JobXml;
                jobEdit = new JobPageViewModel();
                BindingContext = jobEdit;
                await GenerateEditableTpsiJobFromXmlAsync(job.JobXml, synergicLines);
            });

            // The undo button starts disabled; any exception from setting it is ignored, as in the
            // other places that touch it.
            try
            {
                Undo.IsEnabled = false;
            }
            catch (Exception)
            {
            }
        }        

        /// <summary>
        /// Fetches the constants and tags XML, parses the job, picks a synergic line and builds the
        /// rows. A failed parse or no usable line shows an info dialog and pops the page. Every
        /// path ends by hiding the indicator and adding the grid.
        /// </summary>
        async Task GenerateEditableTpsiJobFromXmlAsync(string jobXML, Synergiclines synergicLines)
        {
            constantsXML = await SqDataHelper.GetConstantsAsync();
            tagsXML = await SqDataHelper.GetTagsAsync();
            TagMetaData tagMeta = new TagMetaData(tagsXML, constantsXML);
            // The parser returns an F# option, and None is represented as null, so null here means
            // the XML gave no job.
            var jobOption = Torvavel.Tpsi.Jobs.Xml.parseJob(jobXML);

            if (jobOption != null)
            {
                var job = jobOption.Value;
                // Used only to compare welding modes against each referenced synergic line.
                var weldMode = job.values.FirstOrDefault(i => i.Number == TagNumbers.Welding_mode);

                Synergiclines.Synergicline synLine = null;
                // A reference whose lookup fails, or whose comparison throws, is skipped by the
                // empty catch. synLine keeps the last line that resolved, and the loop stops early
                // only at one whose welding mode matches. If none match, the last resolved line is
                // used.
                foreach (var r in job.references)
                {
                    try
                    {
                        synLine = Torvavel.Tpsi.SynergicLines.Functions.tryFindSynergicLine(r, synergicLines.synergiclines).Value;
                        if (synLine.weldingmode == weldMode.Value)
                            break;
                    }
                    catch (Exception) { }
                }

                // Null only when no reference resolved to a synergic line at all.
                if (synLine != null)
                {
                    // Any stored value other than the string "true" selects Imperial.
                    unitSystem = Application.Current.Properties["SettingIsMetric"] as string == "true" ? UnitSystem.Metric : UnitSystem.Imperial;
                    editableJob = Torvavel.Tpsi.Jobs.Editor.toEditableJob(job, tagMeta, synLine, unitSystem, Globalization.defaultTranslator, true);

                    // The page title becomes the job name that generateJobXml writes.
                    jobEdit.Name = Title;
                    // The header must come first, because rowIndex starts at 0 for it and each
                    // group appends below.
                    SetUpGridBasics();
                    foreach (JobValueGroup<EditableTpsiJobValue> tpsiJobVauleGroup in editableJob.Groups)
                    {
                        // Groups are printed in editableJob order, and each one appends its rows
                        // to the grid.
                        PrintEditableJobVauleGroup(tpsiJobVauleGroup, editableJob.ChangeRules, job);
                    }

                    // Fills the derived labels once after all groups are built, only when the value
                    // 102 entry exists; needs the labels for 10, 13 and 16 to exist, otherwise a
                    // label is null here.
                    if (vd != null)
                        CalcValues(vd.Text.Replace(',', '.'));
                }
                else
                {
                    // The page is popped, but the code after the else branches still adds the
                    // grid.
                    await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Information, AppResources.InfoNoValideSynergicLine, AppResources.Ok);
                    await Navigation.PopAsync();
                }
            }
            else
            {
                await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Information, AppResources.InfoNoJobSelected, AppResources.Ok);
                await Navigation.PopAsync();
            }
            // Reached on every path, including after PopAsync.
            Device.BeginInvokeOnMainThread(() =>
            {
                StartIndicator.IsVisible = false;
                GridHolder.Children.Add(grid);
            });
        }


        /// <summary>
        /// Appends a bold header row spanning both columns, then one 80-unit row per value except
        /// the one named "Name". The control depends on the value type and read-only flag. Editable
        /// values, and string values with a tag, are seeded into jobEdit.Values, so untouched
        /// values are also written back later.
        /// </summary>
        void PrintEditableJobVauleGroup(JobValueGroup<EditableTpsiJobValue> valueGroup, IReadOnlyDictionary<int, TpsiJobValueChangeRule[]> changeRules, TpsiJob job)
        {
            rowIndex++;
            if (rowIndex % 2 == 1)
                grid.Children.Add(new BoxView() { BackgroundColor = Color.White }, 0, 2, rowIndex, rowIndex + 1);

            Label label = new Label()
            {
                Text = valueGroup.GroupName,
                FontAttributes = FontAttributes.Bold,
                VerticalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(4),
                FontSize = 18,
            };

            grid.Children.Add(label, 0, rowIndex);
            Grid.SetColumnSpan(label, 2);
            foreach (EditableTpsiJobValue value in valueGroup.Values)
            {
                // The job name is not edited here; generateJobXml takes it from jobEdit.Name.
                if (value.Name != "Name")
                {
                    rowIndex++;
                    grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(80, GridUnitType.Absolute) });
                    if (rowIndex % 2 == 1)
                        grid.Children.Add(new BoxView() { BackgroundColor = Color.White }, 0, 2, rowIndex, rowIndex + 1);

                    grid.Children.Add(
                        new Label
                        {
                            Text = value.Name,
                            Margin = new Thickness(4),
                            FontSize = 15,
                            VerticalTextAlignment = TextAlignment.Center,
                            HeightRequest = 80
                        }, 0, rowIndex);

                    string selectedString;
                    // Only read-only string values get a label. An editable string value gets no
                    // control in column 1.
                    if (value is StringEditableTpsiJobValue)
                    {
                        var strEditValue = value as StringEditableTpsiJobValue;
                        if (value.IsReadOnly)
                        {
                            grid.Children.Add(new Label
                            {
                                Text = strEditValue.StringValue,
                                TextColor = (Color)Application.Current.Resources["ButtonGrey"],
                                Margin = new Thickness(0, 0, 4, 0),
                                VerticalTextAlignment = TextAlignment.Center,
                                FontAttributes = FontAttributes.Bold,
                                FontSize = 15
                            }, 1, rowIndex);
                        }

                        // A ValueId of -1 has no tag. Otherwise the raw tag value from the parsed
                        // job is copied, so generateJobXml writes it back unchanged.
                        if (value.ValueId != -1)
                        {
                            var tag = job.values.SingleOrDefault(x => x.Number == value.ValueId);
                            jobEdit.Values[value.ValueId] = tag.Value.ToString();
                        }

                        continue;
                    }
                    else if (value is EnumEditableTpsiJobValue)
                    {
                        EnumEditableTpsiJobValue enumValue = value as EnumEditableTpsiJobValue;
                        // selectedString is the display text of the current choice, or null when
                        // SelectedId is not a key.
                        enumValue.EnumValues.TryGetValue(enumValue.SelectedId, out selectedString);
                        if (value.IsReadOnly)
                        {
                            grid.Children.Add(new Label
                            {
                                Text = selectedString,
                                TextColor = (Color)Application.Current.Resources["ButtonGrey"],
                                Margin = new Thickness(0, 0, 4, 0),
                                VerticalTextAlignment = TextAlignment.Center,
                                FontAttributes = FontAttributes.Bold,
                                FontSize = 15
                            }, 1, rowIndex);
                        }
                        else
                        {
                            var pickerEnum = new JobEnumPicker(enumValue.EnumValues, enumValue.ValueId, value.Name, false);
                            string temp;
                            // Finds the key whose display text equals the current one and stores
                            // that key, so jobEdit.Values holds keys, not texts. With no match,
                            // nothing is stored for this id.
                            foreach (string key in enumValue.EnumValues.Keys)
                            {
                                pickerEnum.enumValues.TryGetValue(key, out temp);
                                if (temp == selectedString)
                                {
                                    jobEdit.Values[pickerEnum.valueId] = key;
                                    break;
                                }
                            }
                            pickerEnum.SelectedItem = selectedString;
                            // The change is recorded when the picker loses focus, not on every
                            // selection.
                            pickerEnum.Unfocused += EnumPicker_SelectedChanged;
                            grid.Children.Add(pickerEnum, 1, rowIndex);
                        }

                        continue;
                    }
                    else if (value is NumericEnumEditableTpsiJobValue)
                    {
                        NumericEnumEditableTpsiJobValue numEnumValue = value as NumericEnumEditableTpsiJobValue;
                        if (value.IsReadOnly)
                        {
                            // Only the material, current and voltage tags get a label here. Their
                            // "value unit" text is what CalcValues later splits on the space.
                            if (numEnumValue.EnumValues.Count == 0)
                            {
                                switch (value.ValueId)
                                {
                                    case (int)TagNumbers.Material_commandvalue:
                                        material = new Label
                                        {
                                            Text = numEnumValue.NumericValue + " " + numEnumValue.Unit,
                                            TextColor = (Color)Application.Current.Resources["ButtonGrey"],
                                            Margin = new Thickness(0, 0, 4, 0),
                                            VerticalTextAlignment = TextAlignment.Center,
                                            FontAttributes = FontAttributes.Bold,
                                            FontSize = 15
                                        };

                                        grid.Children.Add(material, 1, rowIndex);
                                        break;
                                    case (int)TagNumbers.Current_recommValue:
                                        strom = new Label
                                        {
                                            Text = numEnumValue.NumericValue + " " + numEnumValue.Unit,
                                            TextColor = (Color)Application.Current.Resources["ButtonGrey"],
                                            Margin = new Thickness(0, 0, 4, 0),
                                            VerticalTextAlignment = TextAlignment.Center,
                                            FontAttributes = FontAttributes.Bold,
                                            FontSize = 15
                                        };

                                        grid.Children.Add(strom, 1, rowIndex);
                                        break;
                                    case (int)TagNumbers.Voltage_recommValue:
                                        spannung = new Label
                                        {
                                            Text = numEnumValue.NumericValue + " " + numEnumValue.Unit,
                                            TextColor = (Color)Application.Current.Resources["ButtonGrey"],
                                            Margin = new Thickness(0, 0, 4, 0),
                                            VerticalTextAlignment = TextAlignment.Center,
                                            FontAttributes = FontAttributes.Bold,
                                            FontSize = 15
                                        };

                                        grid.Children.Add(spannung, 1, rowIndex);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        else
                        {
                            if (numEnumValue.EnumValues.Count == 0)
                            {
                                // FindInterpolationLists must run first, because the first and
                                // last X of stromList are passed to the entry as its lower and
                                // upper limits. For example, ref points from 2 to 20 give limits 2
                                // and 20.
                                if (value.ValueId == TagNumbers.Feeder_commandvalue)
                                {
                                    FindInterpolationLists(changeRules, value);
                                    vd = new JobEntry(numEnumValue.ValueId, changeRules, stromList[0].X, stromList[stromList.Length-1].X) { Margin = new Thickness(0, 0, 4, 0) };
                                    // The initial text is set before Interpolate is attached, so
                                    // loading adds no undo entry.
                                    vd.setTextWithCheck(numEnumValue.NumericValue.ToString());
                                    jobEdit.Values[numEnumValue.ValueId] = numEnumValue.NumericValue.ToString();
                                    vd.TextChangedAfterCheck += Interpolate;
                                    addToGridWithUnit(vd, rowIndex, numEnumValue.Unit);
                                }
                                else
                                {
                                    // Other plain numeric values get no effective limits.
                                    var weldDataEnum = new JobEntry(numEnumValue.ValueId, changeRules, float.MinValue, float.MaxValue) { Margin = new Thickness(0, 0, 4, 0) };
                                    weldDataEnum.TextChangedAfterCheck += enter_TextChanged;
                                    // The value is stored before Text is set, so the lookup in
                                    // enter_TextChanged finds the key if setting Text raises the
                                    // event.
                                    jobEdit.Values[numEnumValue.ValueId] = numEnumValue.NumericValue.ToString();

                                    weldDataEnum.Text = numEnumValue.NumericValue.ToString();
                                    addToGridWithUnit(weldDataEnum, rowIndex, numEnumValue.Unit);
                                }
                            }
                            else
                            {
                                // Combines a choice picker with a free numeric entry. The numeric
                                // value is stored first and replaced by a key if the current value
                                // is one of the choices.
                                var entr = new JobEnumAndEntry(numEnumValue.EnumValues, numEnumValue.ValueId, numEnumValue.Name, changeRules, numEnumValue.Unit);
                                entr.entry.TextChangedAfterCheck += enter_TextChanged;
                                jobEdit.Values[numEnumValue.ValueId] = numEnumValue.NumericValue.ToString();
                                entr.entry.Text = numEnumValue.NumericValue.ToString();    
                                entr.picker.Unfocused += EnumPicker_SelectedChanged;

                                // selectedString is null when the job holds a free number rather
                                // than one of the choice keys.
                                numEnumValue.EnumValues.TryGetValue(numEnumValue.SelectedEnumValue, out selectedString);
                                string temp;
                                // Stores the key when SelectedEnumValue equals one of the choices,
                                // overwriting the numeric value stored above.
                                foreach (string key in numEnumValue.EnumValues.Keys)
                                {
                                    entr.picker.enumValues.TryGetValue(key, out temp);
                                    if (key == numEnumValue.SelectedEnumValue)
                                    {
                                        jobEdit.Values[entr.picker.valueId] = key;
                                        break;
                                    }
                                }
                                
                                // A free number shows the "specific" item, and the number itself
                                // stays in the entry.
                                if (selectedString == null)
                                    entr.picker.SelectedItem = AppResources.JobManager_specific;
                                else
                                    entr.picker.SelectedItem = selectedString;

                                grid.Children.Add(entr, 1, rowIndex);
                            }
                        }

                        continue;
                    }
                    // Any other value type aborts the grid build.
                    throw new NotSupportedException();
                }
            }
        }

        /// <summary>
        /// Places the entry, plus a bold unit label when the unit is not empty, in a horizontal
        /// stack in column 1.
        /// </summary>
        void addToGridWithUnit(JobEntry entry, int rowIndex, string unit)
        {
            var stackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = 0
            };

            stackLayout.Children.Add(entry);
            if(unit.Length > 0)
            {
                var unitLable = new Label
                {
                    Text = unit,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 15,
                    Margin = new Thickness(0, 0, 4, 0),
                };

                stackLayout.Children.Add(unitLable);
            }

            grid.Children.Add(stackLayout, 1, rowIndex);
        }

        /// <summary>
        /// Pushes the stored value before replacing it. Commas become dots, so "12,5" is stored as
        /// "12.5" and parses in generateJobXml.
        /// </summary>
        public void enter_TextChanged(object sender, EventArgs e)
        {
            var entry = sender as JobEntry;

            add2UndoList(new UndoHelper(sender, jobEdit.Values[entry.valueId]));
            jobEdit.Values[entry.valueId] = entry.Text.Replace(',', '.');
        }

        /// <summary>
        /// Same bookkeeping as enter_TextChanged for the feeder entry, followed by recomputing the
        /// three derived labels.
        /// </summary>
        private void Interpolate(object sender, EventArgs e)
        {
            var entry = sender as JobEntry;
            String selectedString = entry.Text.Replace(',', '.');

            add2UndoList(new UndoHelper(sender, jobEdit.Values[entry.valueId]));
            jobEdit.Values[entry.valueId] = selectedString;

            CalcValues(selectedString);
        }

        void CalcValues(string selectedString)
        {
            // Parsed with the invariant culture, which is why callers convert commas to dots
            // first.
            float result = float.Parse(selectedString, CultureInfo.InvariantCulture);
            // The range check uses only stromList, also for the voltage and material lists.
            // Current is rounded to whole numbers, the others to one decimal. With ref points from
            // 2 to 20, an input of 25 sets all three labels to 0.
            if (result >= stromList[0].X && result <= stromList[stromList.Length - 1].X)
            {
                // Keeps the unit by taking the second space-separated word of the existing label
                // text; the "0" below keeps it as well.
                strom.Text = Math.Round(Convert.ToDouble(SqParameterInterpolation.Interpolate(result, stromList)), 0).ToString() + " " + strom.Text.Split(' ')[1];
                spannung.Text = Math.Round(Convert.ToDouble(SqParameterInterpolation.Interpolate(result, spannungList)), 1).ToString() + " " + spannung.Text.Split(' ')[1];
                material.Text = Math.Round(Convert.ToDouble(SqParameterInterpolation.Interpolate(result, materialList)), 1).ToString() + " " + material.Text.Split(' ')[1];
            }
            else
            {
                strom.Text = "0 " + strom.Text.Split(' ')[1];
                spannung.Text = "0 " + spannung.Text.Split(' ')[1];
                material.Text = "0 " + material.Text.Split(' ')[1];
            }
        }

        /// <summary>
        /// Among the rules attached to the given value, only interpolation rules that target
        /// material, current or voltage set a list. A later rule for the same target overwrites an
        /// earlier one, and a list is left unchanged when no rule targets it.
        /// </summary>
        private void FindInterpolationLists(IReadOnlyDictionary<int, TpsiJobValueChangeRule[]> changeRules, EditableTpsiJobValue value)
        {
            TpsiJobValueChangeRule[] rules;
            if (changeRules.TryGetValue(value.ValueId, out rules))
            {
                foreach (var t in rules)
                {
                    var rule = t as InterpolationChangeRule;
                    if (rule != null)
                    {
                        switch (rule.ValueId)
                        {
                            case (int)TagNumbers.Material_commandvalue:
                                materialList = rule.RefPoints;
                                break;
                            case (int)TagNumbers.Current_recommValue:
                                stromList = rule.RefPoints;
                                break;
                            case (int)TagNumbers.Voltage_recommValue:
                                spannungList = rule.RefPoints;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Column widths 6:5 give the parameter names about 55 percent of the width. The 40-unit
        /// row 0 holds the two header labels.
        /// </summary>
        private void SetUpGridBasics()
        {
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(6, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(5, GridUnitType.Star) });

            grid.RowDefinitions = new RowDefinitionCollection();
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40, GridUnitType.Absolute) });

            grid.Children.Add(new Label { Text = AppResources.JobManager_parameter, VerticalTextAlignment = TextAlignment.Center }, 0, 0);
            grid.Children.Add(new Label { Text = AppResources.JobManager_value, VerticalTextAlignment = TextAlignment.Center }, 1, 0);
        }

        /// <summary>
        /// On unfocus, stores the key whose text matches the selected item. An undo entry is pushed
        /// whenever a value is stored here, whether or not it differs from the old one.
        /// </summary>
        private void EnumPicker_SelectedChanged(object sender, EventArgs e)
        {
            var picker = sender as JobEnumPicker;

            string value;
            foreach (string s in picker.enumValues.Keys)
            {
                picker.enumValues.TryGetValue(s, out value);
                if (value == picker.SelectedItem.ToString())
                {
                    add2UndoList(new UndoHelper(sender, jobEdit.Values[picker.valueId]));
                    jobEdit.Values[picker.valueId] = s;
                    return;
                }
            }

            // Reached only when the selection matches no key, such as the "specific" item of a
            // JobEnumAndEntry; the number is then taken from its entry.
            var enumAndEntry = picker.Parent as JobEnumAndEntry;
            add2UndoList(new UndoHelper(sender, jobEdit.Values[picker.valueId]));
            jobEdit.Values[picker.valueId] = enumAndEntry.entry.Text.Replace(',', '.');
        }

        /// <summary>
        /// The job is stored only when the undo list is not empty, so undoing every change skips
        /// the save.
        /// </summary>
        protected override void OnDisappearing()
        {
            if (undoList.Count > 0)
                StoreJob();

            base.OnDisappearing();
        }

        /// <summary>
        /// Re-reads the JSON, replaces only JobXml and serializes again. The etag is moved to
        /// LastEtag only on the first local change, so repeated saves keep the earlier etag. The
        /// write is posted to the main thread and not awaited, so StoreJob returns before the file
        /// is written.
        /// </summary>
        private void StoreJob()
        {
            SQJobViewModel job = JsonConvert.DeserializeObject<SQJobViewModel>(file.Content);

            job.JobXml = generateJobXml();
            file.Content = JsonConvert.SerializeObject(job);
            if (file.CurrentEtag != "localModified")
            {
                file.LastEtag = file.CurrentEtag;
                file.CurrentEtag = "localModified";
            }
            file.ModifiedDate = DateTime.UtcNow;

            Device.BeginInvokeOnMainThread(async () =>
            {
                await RW_File.OverwriteFileAsync(Enum_DataType.jobxml, ProjektID.ToString(), file);
            });
        }

        private string generateJobXml()
        {
            // The original XML supplies number, references and job type, and the tags that were
            // not shown as editable; the other values come from jobEdit.Values.
            var oldjob = Torvavel.Tpsi.Jobs.Xml.parseJob(oldJobXml).Value;
            // Only the number, references and job type of this result are used below.
            var ts = Torvavel.Tpsi.Jobs.Editor.toTpsiJob(editableJob, oldjob, tagsXML, unitSystem);
            // Tag definitions by tag number, needed for the unit factor.
            var tagDefinitions = Torvavel.WeldOS.Tags.Xml.metaInfoToMaps(new TagMetaData(tagsXML, constantsXML), unitSystem).Item1;
            // Maps each numeric value id to its choice keys; values without choices map to an
            // empty dictionary and so are still converted below.
            var numericChoices = editableJob.Groups.SelectMany(g => g.Values).OfType<NumericEnumEditableTpsiJobValue>().ToDictionary(v => v.ValueId, v => v.EnumValues);

            // Tags never put into jobEdit.Values are kept from the old job; every stored value
            // replaces its tag.
            List<Tag<float>> values = oldjob.values.Where(t => !jobEdit.Values.ContainsKey(t.Number)).ToList();
            foreach (KeyValuePair<int, string> kvp in jobEdit.Values)
            {
                // Commas are replaced first and "." is the separator, so "12,5" and "12.5" both
                // parse as 12.5.
                CultureInfo customCulture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
                customCulture.NumberFormat.NumberDecimalSeparator = ".";
                float value = float.Parse(kvp.Value.Replace(",", "."), customCulture);
                // Numbers are shown in the user's unit system; the job keeps them in its own unit.
                IReadOnlyDictionary<string, string> choices;
                // Only numeric values whose stored string is not a choice key are divided and
                // rounded to 3 decimals. For example, a factor of 2 turns 10 into 5. Enum and
                // string values are written as stored.
                if (numericChoices.TryGetValue(kvp.Key, out choices) && !choices.ContainsKey(kvp.Value))
                    value = (float)Math.Round(value / Shared.getUnitSystemFactor(tagDefinitions[kvp.Key]), 3);
                values.Add(new Tag<float>(kvp.Key, value));
            }

            // Name from jobEdit.Name, with the values converted to an F# list for the job type.
            var job = new TpsiJob(jobEdit.Name, ts.number, ts.references, ts.jobType, Microsoft.FSharp.Collections.ListModule.OfSeq(values));
            return Torvavel.Tpsi.Jobs.Xml.tpsiJobToXml(job);
        }

        /// <summary>
        /// Builds the XML from the current values and uploads it under the page title without
        /// saving the file.
        /// </summary>
        void Handle_MachineSelect_Clicked(object s, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await JobUpload.Upload(new MigXmlUploadModel(generateJobXml(), Title), this, false);
            });
        }

        /// <summary>
        /// Takes back the last change: the value before it goes back into jobEdit.Values and into
        /// the control that changed it.
        /// </summary>
        void Handle_Undo_Clicked(object sender, EventArgs e)
        {
            if (undoList.Count == 0)
                return;

            // Only the newest entry is undone; it is removed after its value is restored.
            UndoHelper undo = undoList[undoList.Count - 1];
            if (undo.sender is JobEntry entry)
            {
                jobEdit.Values[entry.valueId] = undo.value;
                entry.setTextWithCheck(undo.value);
                // Restoring the feeder value also recomputes the derived labels.
                if (entry == vd)
                    CalcValues(undo.value);
            }
            else if (undo.sender is JobEnumPicker picker)
            {
                jobEdit.Values[picker.valueId] = undo.value;
                string text;
                // A stored key shows its text. Anything else is a free number, so the picker shows
                // "specific" and the number goes back into the parent entry.
                if (picker.enumValues.TryGetValue(undo.value, out text))
                    picker.SelectedItem = text;
                else
                {
                    picker.SelectedItem = AppResources.JobManager_specific;
                    (picker.Parent as JobEnumAndEntry)?.entry.setTextWithCheck(undo.value);
                }
            }
            removeFromUndoList(undoList.Count - 1);
        }

        /// <summary>
        /// Disables the undo button once the last entry is gone.
        /// </summary>
        private void removeFromUndoList(int index)
        {
            undoList.RemoveAt(index);
            if (undoList.Count == 0)
            {
                try
                {
                    Undo.IsEnabled = false;
                }
                catch (Exception)
                {
                }
            }  
        }

        /// <summary>
        /// Enables the undo button as soon as there is something to undo.
        /// </summary>
        private void add2UndoList(UndoHelper undoHelper)
        {
            undoList.Add(undoHelper);
            try
            {
                Undo.IsEnabled = true;
            }
            catch (Exception)
            {
            }
        }
    }
}
