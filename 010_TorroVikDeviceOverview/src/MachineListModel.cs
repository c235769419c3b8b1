using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torvavel.MCUConnect;
using Xamarin.Essentials;
using Torvavel.MCUConnect.UI;

namespace TorroVik.DeviceOverview
{
    /// <summary>
    /// Model for performing all actions on the list of machines
    /// </summary>
    public class MachineListModel : IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the machine connection collection
        /// </summary>
        private ObservableCollection<IMachineConnection> MachineConnectionCollection { get; }

        /// <summary>
        /// Gets the search options.
        /// </summary>
        public NetworkSearchOptionsModel SearchOptions { get; } = new NetworkSearchOptionsModel();

        /// <summary>
        /// Gets the machines
        /// </summary>
        public ObservableCollection<MachineModel> Machines { get; }

        /// <summary>
        /// Gets a value indicating whether this model is updating.
        /// </summary>
        public bool IsUpdateing { get => isUpdating; set
            {
                if(isUpdating != value)
                {
                    isUpdating = value;
                    FirePropertyChanged(nameof(IsUpdateing));
                }
            } }

        /// <summary>
        /// Gets a value indicating whether this instance has connectable machines.
        /// </summary>
        public bool HasConnectableMachines
        {
            get
            {
                // Returns false for an empty list.
                foreach (var machine in Machines)
                {
                    if (machine.IsConnectable)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        private bool isUpdating;
        /// <summary>
        /// Guards against a second concurrent EndlessUpdate loop; it is set and cleared only inside
        /// EndlessUpdate.
        /// </summary>
        private bool endlessUpdateIsRunning = false;
        /// <summary>
        /// Non-null only while WaitForRestart is delaying, so a second EndlessUpdate call can cut
        /// the wait short.
        /// </summary>
        private CancellationTokenSource waitForRestartCTS = null;



        public MachineListModel()
        {
            MachineConnectionCollection = new ObservableCollection<IMachineConnection>();

            Machines = new ObservableCollection<MachineModel>();
        }

        /// <summary>
        /// Reloads the cached offline machines.
        /// This method checks which cached machines are not loaded right now but where they are cached, and 
        /// loads them form the chach and adds them to the List
        /// </summary>
        /// <returns>Awaitable Task</returns>
        public async Task ReloadOfflineMachinesAsync()
        {
            // Cached IDs already present in Machines are skipped so a machine is never listed
            // twice.
            var cachedMachines = await MachineModel.ChachedMachineIDs();
            List<string> machinesToAdd = new List<string>();

            foreach (var cachedID in cachedMachines)
            {
                bool vorhanden = false;
                foreach (var machine in Machines)
                {
                    if (machine.ID == cachedID)
                    {
                        vorhanden = true;
                        break;
                    }
                }
                if (!vorhanden)
                {
                    machinesToAdd.Add(cachedID);
                }
            }

            foreach (var idToAdd in machinesToAdd)
            {
                // Offline machines are created with no cancellation token.
                AddNewMachine(idToAdd, CancellationToken.None);
            }

            // New entries are appended at the end, so the list is re-sorted once after all
            // additions.
            SortMachines();
        }

        /// <summary>
        /// Updates the machine list and information about the machines
        /// </summary>
        /// <param name="manualStart">indicates if search was started manually</param>
        /// <returns>Awaitable Task</returns>
        public async Task EndlessUpdate(bool manualStart, CancellationToken cancellationToken)
        {
            // A repeated call does not start a new loop; it cancels the pending wait so the
            // running loop searches again at once.
            if (endlessUpdateIsRunning)
            {
                //try to cancel the waiting
                try
                {
                    waitForRestartCTS?.Cancel();
                }
                catch (ObjectDisposedException) { /* token was already disposed so "waiting" is already terminated */ }
                //showintg importance. if asked the second time this must be done manually, since the automatic update will automatically restart more quickly
                IsUpdateing |= manualStart;
                return;
            }
            bool? hadConnectableMachines = null;
            try
            {

                // From here on the finally block always clears the flag, even when the loop ends
                // by exception.
                endlessUpdateIsRunning = true;
                while (!cancellationToken.IsCancellationRequested)
                {
                    // Taken before the search so the 60-second cycle counts from the start of each
                    // pass, not its end.
                    DateTime loopStart = DateTime.Now;
                    try
                    {
                        hadConnectableMachines = HasConnectableMachines;
                        // The busy indicator shows for manual searches, or for automatic ones when
                        // no connectable machine is listed yet.
                        IsUpdateing = manualStart || (!hadConnectableMachines ?? false);
                        await MachineFinder.UpdateMachinesListAsync(MachineConnectionCollection, cancellationToken);

                        await AddFoundMachinesAsync(cancellationToken);

                        await RemoveNotPairedMachines(cancellationToken);
                        
                    }
                    finally
                    {
                        // Only the first pass counts as manual; later automatic passes run without
                        // the indicator when machines are already connectable.
                        IsUpdateing = manualStart = false;
                        // Notifies only when the search changed whether any connectable machine
                        // exists; resetting to null stops the outer finally from firing the same
                        // change again.
                        if (hadConnectableMachines.HasValue && hadConnectableMachines.Value != HasConnectableMachines)
                        {
                            FirePropertyChanged(nameof(HasConnectableMachines));
                            hadConnectableMachines = null;
                        }
                    }

                    //wait until the automatic restart is due

                    await WaitForRestart(loopStart, cancellationToken);

                }
            }
            catch (ObjectDisposedException ex)
            {
                // Only disposal of the caller's token is swallowed; any other disposed object is
                // rethrown.
                if (ex.ObjectName != "cancellationToken") throw ex;
            }
            catch (TaskCanceledException) { /* should never happen, canceling handled otherwise */ }
            finally
            {
                endlessUpdateIsRunning = false;
                IsUpdateing = false;
                if (hadConnectableMachines.HasValue && hadConnectableMachines.Value != HasConnectableMachines)
                {
                    FirePropertyChanged(nameof(HasConnectableMachines));
                }
            }
        }

        private async Task WaitForRestart(DateTime startTime, CancellationToken cancellationToken)
        {
            DateTime restartTime = DateTime.Now;
            // A pass that took 60 seconds or more restarts immediately; otherwise it waits out the
            // rest. Example: a 15 s pass waits 45 s.
            if ((restartTime - startTime).TotalSeconds < 60)
            {
                var delaytime = startTime.AddSeconds(60) - restartTime;
                try
                {
                    // Linked so the wait ends either on outer cancellation or when EndlessUpdate
                    // cancels it directly.
                    using (waitForRestartCTS = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
                    {
                        await Task.Delay(delaytime, waitForRestartCTS.Token);
                    }
                }
                catch (TaskCanceledException) { /* restart or manual update shortcuts the wait */ }
                finally
                {
                    // Cleared so a later Cancel call never targets this disposed source; such a
                    // call can still race the dispose, which the caller handles.
                    waitForRestartCTS = null;
                }
            }
        }

        private async Task RemoveNotPairedMachines(CancellationToken cancellationToken)
        {
            //search for paired machines and remove unpaired once
            List<MachineModel> machinesToRemove = new List<MachineModel>();
            foreach (var machine in new List<MachineModel>(Machines))
            {
                // Only connectable machines are checked, and a null pairing result (unknown) keeps
                // the machine, so only a confirmed unpaired state removes it.
                if (machine.IsConnectable && !(await machine.MachineConnection.RefreshIsPairedAsync(cancellationToken) ?? true))
                {
                    // Collected first because removing from Machines while enumerating it would
                    // throw.
                    machinesToRemove.Add(machine);
                }
            }

            foreach (var machine in machinesToRemove)
            {
                RemoveMachine(machine);
            }
        }

        private void AddNewMachine(string machineIDToAdd, CancellationToken cancellationToken)
        {
            MachineModel newMachine = new MachineModel(machineIDToAdd, MachineConnectionCollection, cancellationToken);
            // Name and favourite changes trigger re-sorting; the handler is removed in
            // RemoveMachine and Dispose.
            newMachine.PropertyChanged += Machine_PropertyChanged;
            Machines.Add(newMachine);
        }

        private void Machine_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == nameof(MachineModel.Name) || e.PropertyName == nameof(MachineModel.IsFavorite))
            {
                SortMachines();
            }
        }

        /// <summary>
        /// Removes the machine
        /// </summary>
        /// <param name="machineToRemove">Machine to remove.</param>
        public void RemoveMachine(MachineModel machineToRemove)
        {
            // Captured before removal so the change notification fires only when the removal flips
            // the result.
            bool initHasConnectableMachines = HasConnectableMachines;

            machineToRemove.PropertyChanged -= Machine_PropertyChanged;
            // Deletes the machine's cache so ReloadOfflineMachinesAsync does not bring it back.
            machineToRemove.DeleteChache();

            Machines.Remove(machineToRemove);

            if (initHasConnectableMachines != HasConnectableMachines)
            {
                FirePropertyChanged(nameof(HasConnectableMachines));
            }
        }

        private void SortMachines()
        {
            List<MachineModel> ordered = new List<MachineModel>(Machines);
            ordered.Sort((x, y) => MachineModel.Compare(x, y));

            // Selection-style reordering using Move keeps items in place for the UI instead of
            // clearing and re-adding them.
            for (int i = 0; i < Machines.Count; i++)
            {
                var index = Machines.IndexOf(ordered[i]);
                if (index != i)
                {
                    // Index is always >= i because earlier positions already hold their final
                    // items.
                    Machines.Move(index, i);
                }
            }
        }

        private async Task AddFoundMachinesAsync(CancellationToken cancellationToken)
        {
            // Only entries of the concrete MachineConnection type are considered; other
            // IMachineConnection implementations are ignored.
            IEnumerable<MachineConnection> notPaired = from machineCon in MachineConnectionCollection
                                                       where machineCon is MachineConnection
                                                       select (MachineConnection)machineCon;

            foreach (var connection in notPaired)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }

                bool exists = false;
                foreach (var machine in Machines)
                {
                    if (machine.ID == connection.ID)
                    {
                        exists = true;
                        break;
                    }
                }

                // Numeric IDs below 1000 are treated as shut-down machines and never added;
                // non-numeric IDs pass.
                bool isShutdown = int.TryParse(connection.ID, out var value) && value < 1000;

                if (!exists && !isShutdown)
                {
                    // An unknown pairing state (null) does not add the machine; only a confirmed
                    // pairing does.
                    if (await connection.RefreshIsPairedAsync(cancellationToken) ?? false)
                    {
                        AddNewMachine(connection.ID, cancellationToken);
                    }
                }
            }

            SortMachines();
        }

        #region IDisposable Support

        /// <summary>
        /// To detect redundant calls
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Disposs managed or unamanaged resources
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    foreach (var machine in Machines)
                    {
                        machine.PropertyChanged -= Machine_PropertyChanged;
                        // Handlers are detached and each machine disposed before the list is
                        // cleared; the list is not usable afterwards.
                        machine.Dispose();
                    }

                    Machines.Clear();
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Disposes all ressources
        /// </summary>
        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Event for property changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// fire property changed
        /// </summary>
        /// <param name="propertyName"></param>
        protected void FirePropertyChanged(string propertyName)
        {
            // Handlers run only on the main thread, since bound UI must update there; off-thread
            // calls are queued and return before handlers run.
            if (MainThread.IsMainThread)
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            else
                if(PropertyChanged != null)
                MainThread.BeginInvokeOnMainThread(() => 
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName))
                );
        }

        #endregion
    }
}
