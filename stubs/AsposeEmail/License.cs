// Replacement for the mail library's licence class: no licence can be set, so it always refuses.
using System;
using System.IO;

namespace Aspose.Email
{
    public class License
    {
        public void SetLicense(Stream stream)
        {
            throw new InvalidOperationException("No licence can be set in this build.");
        }
    }
}
