/*
 * Defines the sort and data-type enums and returns sorted copies of project and file collections,
 * ordered by name or by date. Each method builds a new ObservableCollection and leaves the input
 * untouched, and the bool argument picks the direction.
 */
using System.Collections.ObjectModel;
using System.Linq;
using TorroVik.Projektmanager.Model;

namespace TorroVik.Projektmanager.Helper
{
    public enum ENUM_Sort
    {
        ascendig,
        deascendig,
        dateUp,
        dateDown,
        nrUp,
        nrDown
    }

    /// <summary>
    /// RW_File uses the member names as data file names, so renaming one changes which file is read
    /// and written. writeBlob never writes a file for all.
    /// </summary>
    public enum Enum_DataType
    {
        mig_mag,
        wig,
        jobxml,
        all, //Achtung für Search
        csv
    }


    public static class SortList
    {
        #region Projects

        /// <summary>
        /// OrderBy is stable, so equal names keep their input order. String keys use the default
        /// culture-aware comparer.
        /// </summary>
        internal static ObservableCollection<ProjectModel> AlphabeticSort(bool isAscending, ObservableCollection<ProjectModel> listToSort)
        {
            if (isAscending)
            {
                return new ObservableCollection<ProjectModel>(listToSort.OrderBy(x => x.Name).ToList());
            }
            else
            {
                return new ObservableCollection<ProjectModel>(listToSort.OrderByDescending(x => x.Name).ToList());
            }
        }

        /// <summary>
        /// Projects are ordered by LastParentOrChildModifiedDate; passing true puts the latest
        /// value first.
        /// </summary>
        internal static ObservableCollection<ProjectModel> DateSort(bool isDateDown, ObservableCollection<ProjectModel> listToSort)
        {
            if (isDateDown)
            {
                return new ObservableCollection<ProjectModel>(listToSort.OrderByDescending(x => x.LastParentOrChildModifiedDate).ToList());
            }
            else
            {
                return new ObservableCollection<ProjectModel>(listToSort.OrderBy(x => x.LastParentOrChildModifiedDate).ToList());
            }
        }
        #endregion

        #region File 

        internal static ObservableCollection<FileModel> AlphabeticSort(bool isAscending, ObservableCollection<FileModel> listToSort)
        {
            if (isAscending)
            {
                return new ObservableCollection<FileModel>(listToSort.OrderBy(x => x.Name).ToList());
            }
            else
            {
                return new ObservableCollection<FileModel>(listToSort.OrderByDescending(x => x.Name).ToList());
            }
        }

        /// <summary>
        /// Files are ordered by their own ModifiedDate; passing true puts the newest first, and
        /// equal dates keep their input order.
        /// </summary>
        internal static ObservableCollection<FileModel> DateSort(bool isDateDown, ObservableCollection<FileModel> listToSort)
        {
            if (isDateDown)
            {
                return new ObservableCollection<FileModel>(listToSort.OrderByDescending(x => x.ModifiedDate).ToList());
            }
            else
            {
                return new ObservableCollection<FileModel>(listToSort.OrderBy(x => x.ModifiedDate).ToList());
            }
        }

        #endregion
    }
}
