/*
 * Holds the notes text, pregnancy filter and integer identifier of an expanded grid row, and
 * raises PropertyChanged when they are set so bound views can refresh. Subscribers are kept in a
 * private delegate through custom event accessors, and each setter invokes that delegate directly.
 * The constructor assigns the fields without raising any notification.
 */
#region Namespaces
using System.ComponentModel;
#endregion

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    internal class PIPGridRowExpandedData : INotifyPropertyChanged
    {
        #region Member Variables
        int iPIPIEN;
        string strPregnancyFilter;
        string strNotes;
        /// <summary>
        /// Backs the PropertyChanged event; it stays null until a handler is attached and becomes
        /// null again once the last one is removed.
        /// </summary>
        PropertyChangedEventHandler propertyChangedDelegate;
        #endregion
        #region Constructors
        public PIPGridRowExpandedData(int PIPIEN, string Notes, string PregnancyFilter)
        {
            this.iPIPIEN = PIPIEN;
            this.strNotes = Notes;
            this.strPregnancyFilter = PregnancyFilter;
        }
        #endregion

        #region Properties
        public int PIPIEN
        {
            get
            {
                return iPIPIEN;
            }
            set
            {
                // Unlike the two string properties, this setter raises the event on every
                // assignment, even when the value is unchanged.
                iPIPIEN = value;
                if (propertyChangedDelegate != null)
                {
                    propertyChangedDelegate(this, new PropertyChangedEventArgs("PIPIEN"));
                }
            }
        }
        public string NOTES
        {
            get
            {
                return strNotes;
            }
            set
            {
                // string.Compare uses a culture-sensitive comparison and returns 0 when both
                // values are null, so setting null over null raises no event.
                if (string.Compare(strNotes, value) == 0)
                {
                    //they are the same, so no need to do anything.
                    return;
                }
                strNotes = value;
                if (propertyChangedDelegate != null)
                {
                    propertyChangedDelegate(this, new PropertyChangedEventArgs("NOTES"));
                }
            }
        }        
        public string PregnancyFilter
        {
            get
            {
                return strPregnancyFilter;
            }
            set
            {
                if (string.Compare(strPregnancyFilter, value) == 0)
                {
                    //they are the same, so no need to do anything.
                    return;
                }
                strPregnancyFilter = value;
                if (propertyChangedDelegate != null)
                {
                    propertyChangedDelegate(this, new PropertyChangedEventArgs("PregnancyFilter"));
                }
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Combining onto null would also yield the new handler, so both branches leave the
                // same delegate.
                if (propertyChangedDelegate == null)
                {
                    propertyChangedDelegate = value;
                }
                else
                {
                    propertyChangedDelegate += value;
                }
            }

            remove
            {
                if (propertyChangedDelegate != null)
                {
                    // Removing a handler that was never added leaves the delegate unchanged.
                    propertyChangedDelegate -= value;
                }
            }
        }

        #endregion
    }
}
