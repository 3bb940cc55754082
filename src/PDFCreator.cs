using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Aspose.Email;
using Aspose.Email.Mapi;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Encodings;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace Paravit
{
    /// <summary>
    /// Writes a message as a PDF: the message is saved as an HTML page under tempPath, and the
    /// page's text (headers and body) is wrapped over as many A4 pages as it needs.
    /// </summary>
    public class PDFCreator
    {
        private const int LineLength = 80;
        private const int LinesPerPage = 60;

        public string tempPath { get; set; }

        public void CreatePDFFromHTMLFile(MapiMessage message, string pdfPath)
        {
            string htmlPath = Path.Combine(tempPath, Guid.NewGuid().ToString("N") + ".html");
            message.Save(htmlPath, SaveOptions.CreateSaveOptions(MailMessageSaveType.HtmlFormat));
            string html;
            try
            {
                html = File.ReadAllText(htmlPath);
            }
            finally
            {
                File.Delete(htmlPath);
            }

            List<string> lines = WrapLines(HtmlToText(html));
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Courier);
            for (int first = 0; first < lines.Count; first += LinesPerPage)
            {
                PdfPageBuilder page = builder.AddPage(PageSize.A4);
                for (int i = first; i < lines.Count && i < first + LinesPerPage; i++)
                {
                    if (lines[i].Length > 0)
                    {
                        page.AddText(lines[i], 10, new PdfPoint(50, 792 - (i - first) * 12), font);
                    }
                }
            }
            File.WriteAllBytes(pdfPath, builder.Build());
        }

        private static string HtmlToText(string html)
        {
            string text = Regex.Replace(html, @"<(head|script|style)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"(<br\s*/?>|</(p|div|tr|li|h\d|table|pre)\s*>|<hr\s*/?>)\r?\n?", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"</t[hd]\s*>", " ", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<[^>]*>", "");
            return WebUtility.HtmlDecode(text);
        }

        private static List<string> WrapLines(string text)
        {
            List<string> lines = new List<string>();
            foreach (string rawLine in text.Replace("\r", "").Replace("\t", "    ").Split('\n'))
            {
                StringBuilder line = new StringBuilder();
                foreach (char c in rawLine.TrimEnd())
                {
                    // The standard Courier font is written in the standard encoding, where of the Latin-1
                    // codes above ASCII only those named as in WinAnsi show their own character; the rest become '?'.
                    line.Append((c >= ' ' && c <= '~') || (c >= '\u00a0' && c <= '\u00ff' && StandardEncoding.Instance.GetName(c) == WinAnsiEncoding.Instance.GetName(c)) ? c : '?');
                }
                string rest = line.ToString();
                while (rest.Length > LineLength)
                {
                    int cut = rest.LastIndexOf(' ', LineLength);
                    cut = cut > 0 ? cut : LineLength;
                    lines.Add(rest.Substring(0, cut));
                    rest = rest.Substring(cut).TrimStart();
                }
                lines.Add(rest);
            }
            return lines;
        }
    }
}
