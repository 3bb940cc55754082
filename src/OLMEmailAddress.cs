namespace GmailBackup
{
    public class OLMEmailAddress
    {
    }
}
