/*
 * SQLite row describing one GPS post attempt, turned into one line of text by ToString.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SQLite;

namespace MitaVan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class gpsPostLog
    {
        /// <summary>
        /// SQLite assigns recId on insert, so new rows need no id set.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int recId
        {
            get;
            set;
        }
        public DateTime entryDate
        {
            get;
            set;
        }
        public string location
        {
            get;
            set;
        }
        public string address
        {
            get;
            set;
        }
        public string status
        {
            get;
            set;
        }
        public string recType
        {
            get;
            set;
        }

        /// <summary>
        /// entryDate uses the current culture's default format; null strings appear as empty text.
        /// </summary>
        public override string ToString()
        {
            return String.Format("entryDate : {0}, location : {1}, address : {2}, status : {3}, recType : {4}", entryDate.ToString(), location, address, status, recType);
        }
    }
}
