/*
 * Pairs a folder path with a count of saved messages, held as a long.
 */
namespace GmailBackup
{
    public class savingLogProgress
    {
        public string folder_path { get; set; }
        public long saved_message_count { get; set; }
    }
}
