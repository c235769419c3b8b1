/*
 * Gives access to the V2 user data model. One method opens an embedded .pb resource straight from
 * the assembly that defines DataModel. Every static property reads the matching member of
 * Comparers.DataCache, so this class holds no state of its own. Two nested F# function objects
 * test whether a DataModel has Datamodelid 1.
 */
using System;
using System.Collections.Generic;
using Torvavel.UserDatabase.V2;
using Microsoft.FSharp.Core;

namespace Torvavel.Tpsi.UserManagement
{
    public static class UserDataModel
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CC0021:Use nameof", Justification = "")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "CC0033:Dispose Objects Before Losing Scope", Justification = "<Pending>")]
        public static System.IO.Stream DataModelPbStream()
        {
            System.Reflection.Assembly assembly;
            // The resource is looked up in the assembly containing DataModel, not the calling one,
            // so moving the resource or that type to another assembly breaks the lookup.
            assembly = System.Reflection.Assembly.GetAssembly(typeof(UserDatabase.V2.DataModel));
            string name = "Torvavel.Tpsi.Protos.protos.datamodel_v2.datamodel.pb";

            // Returns null when no resource has this exact, case-sensitive name; otherwise the
            // caller owns the returned stream and must dispose it.
            return assembly.GetManifestResourceStream(name);
        }

        public static byte[] DataModelPbBytes => Comparers.DataCache.Buffer;

        internal static System.IO.MemoryStream DataModelPbMemoryStream => Comparers.DataCache.MemoryBuffer;

        public static DataModels DataModels => Comparers.DataCache.DataModelStore;

        internal static System.IO.Stream DataModelStream => Comparers.DataCache.InputStream;

        public static DataModel TpsiPermissions => Comparers.DataCache.CurrentModel;

        internal static List<DataModel> DataModelCollection => Comparers.DataCache.ModelList;

        internal static FSharpFunc<DataModel, bool> TpsiPermissionPredicate => Comparers.DataCache.ModelFilter;

        internal static List<DataModel> PermissionModelCollection => Comparers.DataCache.FilteredModels;

        public static DataModel WigPermissions => Comparers.DataCache.SelectedModel;

        internal static List<DataModel> WigPermissionCollection => Comparers.DataCache.ModelHistory;

        internal static FSharpFunc<DataModel, bool> WigPermissionPredicate => Comparers.DataCache.HistoryFilter;

        internal static List<DataModel> PermissionCollection => Comparers.DataCache.PendingModels;

        public static DataModel Permissions => Comparers.DataCache.PendingModel;

        internal static System.IO.Stream PermissionsStream => Comparers.DataCache.OutputStream;

        [Serializable]
        internal sealed class DataModelIdOneFilter : FSharpFunc<DataModel, bool>
        {
            internal DataModelIdOneFilter()
            {
            }

            /// <summary>
            /// Returns true only when Datamodelid equals 1. Deriving from FSharpFunc lets it go
            /// wherever an F# predicate on DataModel is expected.
            /// </summary>
            public override bool Invoke(DataModel x)
            {
                return x.Datamodelid == 1u;
            }
        }

        [Serializable]
        internal sealed class DataModelIdOneCheck : FSharpFunc<DataModel, bool>
        {
            internal DataModelIdOneCheck()
            {
            }

            /// <summary>
            /// Applies the same test as DataModelIdOneFilter, true only for Datamodelid 1.
            /// </summary>
            public override bool Invoke(DataModel x)
            {
                return x.Datamodelid == 1u;
            }
        }
    }
}
