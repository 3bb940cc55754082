/*
 * Shared fixture for a local IMAP server. It holds the connection settings, seeds folders and
 * messages once per process, and offers reflection helpers that reach the forms' private fields
 * and methods. Seeding goes through MailKit, while the code under test connects with the Aspose
 * client that Client returns. The assembly attribute turns off parallel test runs; the
 * unsynchronized seeded flag, the single mailbox and the shared registry key all depend on tests
 * running one at a time.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using MailKit;
using MimeKit;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GmailBackup.Tests
{
    /// <summary>
    /// The dovecot that tests/run.sh starts, filled once with the folders and messages the tests use.
    /// </summary>
    static class TestServer
    {
        public const string Host = "127.0.0.1";
        public const string User = "alice";
        public const string Password = "secret";
        /// <summary>
        /// IMAP_PORT overrides the default port; the value stays a string because ConnectImap takes
        /// the port as text, and both clients parse it.
        /// </summary>
        public static readonly string Port = Environment.GetEnvironmentVariable("IMAP_PORT") ?? "14143";
        /// <summary>
        /// Each of these folders gets exactly two messages; their nested paths match the tree nodes
        /// and export directories the tests check.
        /// </summary>
        public static readonly string[] MailFolders = { "INBOX", "Work/Projects", "[Gmail]/Sent Mail" };
        /// <summary>
        /// Set only after seeding finishes, so later calls in the same process skip seeding instead
        /// of creating the folders again.
        /// </summary>
        private static bool seeded;

        public static Aspose.Email.Clients.Imap.ImapClient Client()
        {
            Seed();
            return new Aspose.Email.Clients.Imap.ImapClient { Host = Host, Port = int.Parse(Port), Username = User, Password = Password };
        }

        public static void Seed()
        {
            if (seeded)
            {
                return;
            }
            using (var imap = new MailKit.Net.Imap.ImapClient())
            {
                imap.Connect(Host, int.Parse(Port), MailKit.Security.SecureSocketOptions.None);
                imap.Authenticate(User, Password);
                // Folders are created under the first personal namespace; the true argument makes
                // each one able to hold messages.
                IMailFolder root = imap.GetFolder(imap.PersonalNamespaces[0]);
                IMailFolder work = root.Create("Work", true);
                work.Create("Projects", true);
                root.Create("[Gmail]", true).Create("Sent Mail", true);
                IMailFolder big = root.Create("Big", true);
                foreach (string name in MailFolders)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        // Each body carries a line starting with "From " to exercise mboxrd
                        // escaping, and an é to exercise the PDF's missing glyph.
                        imap.GetFolder(name).Append(Message(name + " message " + i, "Hello from " + name + "\nFrom the start of a line\nCaf\u00e9 ok.\n"));
                    }
                }
                // Thirty-five messages are more than the trial cap of 31 that ExportTests checks.
                for (int i = 0; i < 35; i++)
                {
                    big.Append(Message("Big " + i, "Body " + i));
                }
            }
            seeded = true;
        }

        private static MimeMessage Message(string subject, string body)
        {
            var message = new MimeMessage();
            message.From.Add(new MailboxAddress("Bob", "bob@example.org"));
            message.To.Add(new MailboxAddress("Alice", "alice@example.org"));
            message.Subject = subject;
            message.Body = new TextPart("plain") { Text = body };
            return message;
        }

        public static T Get<T>(object target, string name)
        {
            // Only non-public instance fields are found; with a wrong name GetField returns null,
            // and the call then throws NullReferenceException.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrowing the inner exception lets callers catch the method's own exception
                // type, as Export does with Win32Exception.
                throw e.InnerException;
            }
        }

        public static void WaitFor(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.Elapsed.TotalSeconds < 30, "timed out");
                // Pumping the message loop lets the form process pending events while the test
                // thread waits.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
