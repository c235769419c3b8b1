/*
 * Carries the file to open together with its project ID; the file is fixed when the object is
 * constructed.
 */
using System;
using TorroVik.Projektmanager.Model;

namespace TorroVik.Projektmanager.Helper {
    public class OpenFileEventArgs {
        private readonly FileModel _file;
        public Guid? ProjektID;

        public OpenFileEventArgs(FileModel file, Guid? projektID) {
            _file = file;
            ProjektID = projektID;
        }

        public FileModel File => _file;
    }
}
