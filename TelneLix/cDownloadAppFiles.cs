/*
 * Lists and downloads the files that the download site offers for one application code.
 * AvailableFiles reads the site's index and turns it into a table of folder rows and file rows.
 * Each file row takes its folder's description from the matching folder row, so folder rows are
 * added first. DownloadFile fetches one path from that table, reports progress through
 * onProgressChange, and lets the handler stop the download.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Net;
using System.Xml;

namespace TelneLix
{
    /// <summary>
    /// Client of the download site: the files offered for an application (AppCode) and their
    /// download. The site's address is the appSettings entry "DownloadSite"; it lists an
    /// application's folders and files in {site}/{AppCode}/index.xml:
    /// &lt;files&gt;&lt;dir path="133/G" description="Gestão"/&gt;&lt;file path="133/G/a.xml" date="2024-03-05 14:07:09" description="..." highlight="false"/&gt;&lt;/files&gt;
    /// </summary>
    public class cDownloadAppFiles
    {
        /// <summary>
        /// Raised after each block read, with the percentage done and a cancel flag the handler can
        /// set.
        /// </summary>
        public event onDownload_EvHandler onProgressChange;

        public cDownloadAppFiles(string AppCode)
        {
            this.AppCode = AppCode;
        }

        public string AppCode { get; private set; }

        private string SiteUrl(string path)
        {
            // Read on every call, so each request uses the current setting.
            string site = MainMod.AppSetting("DownloadSite");
            if (string.IsNullOrEmpty(site)) throw new InvalidOperationException("O endereço do site de downloads (DownloadSite) não está configurado.");
            return string.Format("{0}/{1}", site.TrimEnd('/'), path);
        }

        /// <summary>Folders (File empty) and files, with Dir, DirDescription, FileDate, FileDescription, Highlight.</summary>
        public DataTable AvailableFiles()
        {
            DataTable table = new DataTable("Files");
            foreach (string col in new[] { "File", "Dir", "DirDescription", "FileDate", "FileDescription", "Highlight" })
            {
                table.Columns.Add(col, typeof(string));
            }
            XmlDocument index = new XmlDocument();
            using (WebClient web = new WebClient())
            {
                index.LoadXml(web.DownloadString(SiteUrl(AppCode + "/index.xml")));
            }
            foreach (XmlElement dir in index.SelectNodes("/files/dir"))
            {
                // Folder rows are marked by an empty File and always get Highlight "false".
                table.Rows.Add("", dir.GetAttribute("path"), dir.GetAttribute("description"), "", "", "false");
            }
            foreach (XmlElement file in index.SelectNodes("/files/file"))
            {
                string path = file.GetAttribute("path");
                // The folder is the text before the last slash, for example "133/G/a.xml" gives
                // "133/G". A path with no slash gives -1, which Math.Max turns into 0, so the
                // folder is "".
                string dir = path.Substring(0, Math.Max(0, path.LastIndexOf('/')));
                // Single quotes are doubled for the filter syntax. Only folder rows match because
                // their File is ''. Without a dir element for that folder the description stays
                // "".
                DataRow folder = table.Select(string.Format("File = '' and Dir = '{0}'", dir.Replace("'", "''"))).FirstOrDefault();
                table.Rows.Add(path, dir, folder == null ? "" : folder["DirDescription"], file.GetAttribute("date"), file.GetAttribute("description"),
                               file.GetAttribute("highlight"));
            }
            return table;
        }

        /// <summary>Saves the remote file in LocalDir under its own name; false when the progress handler cancels.</summary>
        public bool DownloadFile(string RemoteFile, string LocalDir)
        {
            // The local name is the part after the last slash, for example "133/G/a.xml" gives
            // "a.xml". A path with no slash keeps its whole name.
            string target = Path.Combine(LocalDir, RemoteFile.Substring(RemoteFile.LastIndexOf('/') + 1));
            WebRequest request = WebRequest.Create(SiteUrl(RemoteFile));
            using (WebResponse response = request.GetResponse())
            using (Stream input = response.GetResponseStream())
            using (MemoryStream data = new MemoryStream())
            {
                byte[] buffer = new byte[8192];
                // ContentLength is -1 when the server doesn't send a length, and progress is then
                // reported as 0.
                long total = response.ContentLength;
                for (int n; (n = input.Read(buffer, 0, buffer.Length)) > 0;)
                {
                    data.Write(buffer, 0, n);
                    bool cancel = false;
                    if (onProgressChange != null)
                    {
                        // The product is taken in long, for example 4096 of 8192 bytes gives 50.
                        onProgressChange(total > 0 ? (int)(data.Length * 100 / total) : 0, ref cancel);
                    }
                    // Returns before any file is written, so a cancelled download leaves nothing
                    // in LocalDir.
                    if (cancel) return false;
                }
                // Written only after the whole response has been read into memory.
                File.WriteAllBytes(target, data.ToArray());
            }
            return true;
        }
    }
}
