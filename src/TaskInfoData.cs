/*
 * Holds one task's values as string properties, each a plain pass-through to a private field with
 * no checks, conversion or side effects. Dates, priority and both forms of the note are all kept
 * as text, so parsing and format rules rest with the code that fills or reads the object. Every
 * field stays null until its setter is called.
 */
namespace GmailBackup
{
    public class TaskInfoData
    {
        private string reminderTime;
        /// <summary>
        /// Completion, due and reminder times are independent strings; nothing here marks a task
        /// complete or compares the due, reminder and completion times.
        /// </summary>
        private string completedDateTime;
        private string modDate;
        private string name;
        private string note;
        /// <summary>
        /// The plain note is stored apart from note, so changing one does not update the other.
        /// </summary>
        private string notePlain;
        private string priority;
        private string dueDateTime;
        public string OPFTaskCopyReminderTime
        {
            get
            {
                return reminderTime;
            }
            set
            {
                reminderTime = value;
            }
        }
        public string OPFTaskCopyCompletedDateTime
        {
            get
            {
                return completedDateTime;
            }
            set
            {
                completedDateTime = value;
            }
        }
        public string OPFTaskCopyModDate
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
        public string OPFTaskCopyName
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public string OPFTaskCopyNote
        {
            get
            {
                return note;
            }
            set
            {
                note = value;
            }
        }
        public string OPFTaskCopyNotePlain
        {
            get
            {
                return notePlain;
            }
            set
            {
                notePlain = value;
            }
        }
        public string OPFTaskGetPriority
        {
            get
            {
                return priority;
            }
            set
            {
                priority = value;
            }
        }
        public string OPFTaskCopyDueDateTime
        {
            get
            {
                return dueDateTime;
            }
            set
            {
                dueDateTime = value;
            }
        }
    }
}
