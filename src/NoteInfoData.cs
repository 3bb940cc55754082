/*
 * Holds one note's creation date, modification date, text and title as four plain string
 * properties with no validation or conversion; each field is null until set.
 */
namespace GmailBackup
{
    public class NoteInfoData
    {
        /// <summary>
        /// Both dates are strings, so their format is whatever the writer supplies, and no order
        /// between creation and modification is checked.
        /// </summary>
        private string creationDate;
        private string modDate;
        private string text;
        private string title;
        public string OPFNoteCopyCreationDate
        {
            get
            {
                return creationDate;
            }
            set
            {
                creationDate = value;
            }
        }
        public string OPFNoteCopyModDate
        {
            get
            {
                return modDate;
            }
            set
            {
                modDate = value;
            }
        }
        public string OPFNoteCopyText
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }
        public string OPFNoteCopyTitle
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }
    }
}
