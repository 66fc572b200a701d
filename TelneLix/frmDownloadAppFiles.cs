/*
 * Lets the user pick files that a cDownloadAppFiles source offers on a server and download them
 * into a local folder, showing server folders as a checkable tree and each folder's files as a
 * checkable list. The constructor lays out the list, restores the saved layout, picks the target
 * folder and calls LoadFolders, which reads the server table and builds the tree. The tree, the
 * list, the local folder scan and the download button all share mFilesToDownload, keyed by remote
 * file path, which holds each file's download and local-difference flags. Downloading maps each
 * remote path to a local folder through the folder descriptions and writes an Indice.htm index in
 * each target folder. Handlers detach the check events while they change check states in code, so
 * one change does not cascade back through the other control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TelneLix
{
    public partial class frmDownloadAppFiles : Form
    {
        private StringBuilder mDownloadedFiles = new StringBuilder();
        /// <summary>
        /// Source of the server file table, the AppCode prefix and the downloads; its progress
        /// event is handled by mDownloads_onProgressChange.
        /// </summary>
        private cDownloadAppFiles mDownloads;
        /// <summary>
        /// Set to true only by FormClosing when the user confirms cancelling; the progress handler
        /// passes it back to the downloader through its ref parameter.
        /// </summary>
        private bool mCancel = false;
        /// <summary>
        /// Table from AvailableFiles: rows with an empty "File" describe folders (Dir,
        /// DirDescription); other rows describe files (File, Dir, FileDate, FileDescription,
        /// Highlight). Every lookup in this form scans it row by row.
        /// </summary>
        private DataTable mServerFiles;
        /// <summary>
        /// Keyed by the remote file path in the "File" column; entries are created as needed by the
        /// local scan, tree checks and list checks, and are never removed.
        /// </summary>
        private Dictionary<string, FileToDownload> mFilesToDownload = new Dictionary<string, FileToDownload>();

        #region **** Properties ****

        public string DownloadedFiles
        {
            get { return mDownloadedFiles.ToString(); }
        }

 #endregion

        // Construtor.
        public frmDownloadAppFiles(cDownloadAppFiles downloadApp, string downloadAppDesc, string savedPars, string initDir)
        {
            InitializeComponent();
            mDownloads = downloadApp;
            // The handler keeps the UI responsive during downloads and returns the cancel request.
            mDownloads.onProgressChange += new onDownload_EvHandler(mDownloads_onProgressChange);
            lblAppDesc.Text = downloadAppDesc;
            // Three detail columns (name, date, description); the widths 240, 120 and 450 are the
            // same defaults that Ctrl+Shift+R restores in lvwFiles_KeyDown.
            lvwFiles.View = View.Details;
            lvwFiles.MultiSelect = false;
            ColumnHeader ch = new ColumnHeader();
            ch.Width = 240;
            ch.Text = "Nome do Ficheiro";
            ch.TextAlign = HorizontalAlignment.Left;
            lvwFiles.Columns.Add(ch);
            ch = new ColumnHeader();
            ch.Width = 120;
            ch.Text = "Data";
            ch.TextAlign = HorizontalAlignment.Left;
            lvwFiles.Columns.Add(ch);
            ch = new ColumnHeader();
            ch.Width = 450;
            ch.Text = "Descrição";
            ch.TextAlign = HorizontalAlignment.Left;
            lvwFiles.Columns.Add(ch);
            // savedPars is text in the GetSettings format, one "NAME:value" pair per CRLF line;
            // null is treated as empty, which leaves the default layout.
            if (savedPars == null)
                savedPars = "";
            string[] pars = savedPars.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < pars.Length; i++)
            {
                // The name is the text before the first colon and the value is the text after it,
                // so "COL0:300" sets the first column to 300 pixels; unknown names are ignored.
                string parName = pars[i].Substring(0, pars[i].IndexOf(':'));
                string parVal = pars[i].Substring(pars[i].IndexOf(':') + 1);
                if (parName.Equals("COL0"))
                    lvwFiles.Columns[0].Width = MainMod.drint(parVal);
                else if (parName.Equals("COL1"))
                    lvwFiles.Columns[1].Width = MainMod.drint(parVal);
                else if (parName.Equals("COL2"))
                    lvwFiles.Columns[2].Width = MainMod.drint(parVal);
                else if (parName.Equals("FWIDTH"))
                    this.Width = MainMod.drint(parVal);
                else if (parName.Equals("FHEIGHT"))
                    this.Height = MainMod.drint(parVal);
                else if (parName.Equals("FPOSX"))
                    this.Left = MainMod.drint(parVal);
                else if (parName.Equals("FPOSY"))
                    this.Top = MainMod.drint(parVal);
                else if (parName.Equals("SPLITPOS"))
                    splitContainer.SplitterDistance = MainMod.drint(parVal);
            }
            // Falls back to the user's Desktop when the given folder does not exist.
            if (Directory.Exists(initDir))
                txtInitDir.Text = initDir;
            else
            {
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                txtInitDir.Text = desktop;
            }
            folderDialog.SelectedPath = txtInitDir.Text;
            // Attached before LoadFolders so that the first leaf it selects fills the file list
            // through AfterSelect.
            tvwFolders.AfterCheck += new TreeViewEventHandler(tvwFolders_AfterCheck);
            tvwFolders.AfterSelect += new TreeViewEventHandler(tvwFolders_AfterSelect);
            LoadFolders();
        }

        #region *** Public methods ***

        /// <summary>
        /// Returns the current target folder text, which is empty after the user cancels the folder
        /// dialog in butDir_Click.
        /// </summary>
        public string GetDirectory()
        {
            return txtInitDir.Text;
        }

        /// <summary>
        /// Serialises the layout in the same "NAME:value" CRLF format that the constructor parses,
        /// for example "COL0:240\r\nCOL1:120\r\n...", so the caller can store it and pass it back
        /// as savedPars.
        /// </summary>
        public string GetSettings()
        {
            StringBuilder txt = new StringBuilder();
            txt.AppendFormat("COL0:{0}\r\n", lvwFiles.Columns[0].Width.ToString());
            txt.AppendFormat("COL1:{0}\r\n", lvwFiles.Columns[1].Width.ToString());
            txt.AppendFormat("COL2:{0}\r\n", lvwFiles.Columns[2].Width.ToString());
            txt.AppendFormat("FWIDTH:{0}\r\n", this.Width.ToString());
            txt.AppendFormat("FHEIGHT:{0}\r\n", this.Height.ToString());
            txt.AppendFormat("FPOSX:{0}\r\n", this.Left.ToString());
            txt.AppendFormat("FPOSY:{0}\r\n", this.Top.ToString());
            txt.AppendFormat("SPLITPOS:{0}\r\n", splitContainer.SplitterDistance.ToString());
            return txt.ToString();
        }

        #endregion

        #region *** Download progress ***

        /// <summary>
        /// Called by the downloader with a percent value, which must lie within the progress bar's
        /// range. DoEvents lets queued UI messages run, such as a close request, so that
        /// FormClosing can set mCancel before it is handed back through cancel.
        /// </summary>
        private void mDownloads_onProgressChange(int percent, ref bool cancel)
        {
            pgbEvo.Refresh();
            Application.DoEvents();
            pgbEvo.Value = percent;
            cancel = mCancel;
        }
        #endregion


        #region *** Folders ***
        /// <summary>
        /// Rebuilds the folder tree from the server table, selects a first leaf, scans the local
        /// folder and then marks the leaves that already have files chosen or changed locally.
        /// </summary>
        private void LoadFolders()
        {
            tvwFolders.Nodes.Clear();
            lvwFiles.Items.Clear();
            try
            {
                mServerFiles = mDownloads.AvailableFiles();
                for (int i = 0; i < mServerFiles.Rows.Count;i++)
                {
                    DataRow row = mServerFiles.Rows[i];
                    // Rows with an empty file name are folders and become tree nodes; file rows
                    // are shown only in the list.
                    if (row["File"].ToString().Equals(""))
                    {
                        string remotePath = "";
                        remotePath = row["Dir"].ToString();
                        // The parent key joins all path segments except the last; for "133/G/Base"
                        // it is "133/G", while a one-segment path has an empty key and becomes a
                        // root node.
                        string[] parts = remotePath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                        StringBuilder nodeKey = new StringBuilder();
                        for(int j=0;j< parts.Length-1; j++)
                        {
                            if (nodeKey.Length > 0)
                                nodeKey.Append("/");
                            nodeKey.Append(parts[j]);
                        }
                        string dirDesc = row["DirDescription"].ToString();
                        TreeNode parentNode = null;
                        // Find searches every level by node Name, and each node is named by its
                        // full remote path. A parent's row must come before its children's rows in
                        // the table, or the child is added as a root node.
                        parentNode = nodeKey.Length > 0 ? tvwFolders.Nodes.Find(nodeKey.ToString(), true).FirstOrDefault() : null;
                        TreeNode newNode = null;
                        if (parentNode == null)
                            newNode = tvwFolders.Nodes.Add(remotePath, dirDesc);
                        else
                        {
                            if(!parentNode.IsExpanded)
                                parentNode.ExpandAll();
                            newNode = parentNode.Nodes.Add(remotePath, dirDesc);
                        }
                        // Tag holds the remote folder path that the file rows' "Dir" column is
                        // compared with in the handlers.
                        newNode.Tag = remotePath;
                        newNode.SelectedImageKey = "folder_24.png";
                        newNode.ImageKey = "folder_closed_24.png";
                    }
                }
                // Tries each root in turn until one yields a selected leaf; selecting it raises
                // AfterSelect, which fills the list.
                for (int i = 0; i < tvwFolders.Nodes.Count; i++)
                {
                    SelectFirstNode(tvwFolders.Nodes[i]);
                    if (tvwFolders.SelectedNode != null)
                        break;
                }
                // The scan registers local files before the leaves are marked. AfterCheck is
                // detached so that setting Checked here does not push the state to every file in
                // the folder through SetChecksInChildren.
                ScanLocalDir();
                tvwFolders.AfterCheck -= new TreeViewEventHandler(tvwFolders_AfterCheck);
                for (int i = 0; i < tvwFolders.Nodes.Count; i++)
                    CheckNodesForCheck(tvwFolders.Nodes[i]);
                tvwFolders.AfterCheck += new TreeViewEventHandler(tvwFolders_AfterCheck);
            }
            catch(Exception ex)
            {
                // On failure the message is shown and the tree keeps whatever nodes were added
                // before the error.
                MessageBox.Show(string.Format("Ocorreu uma falha ao obter os ficheiros disponíveis:\r\n{0}", ex.Message), "Download de Configurações", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only leaves are marked: a leaf is checked when any of its folder's files has Download
        /// set, and is coloured green on yellow when any of them has LocalDiff set. Non-leaf nodes
        /// are only descended into.
        /// </summary>
        private void CheckNodesForCheck(TreeNode node)
        {
            if (node.Nodes.Count == 0)
            {
                foreach (DataRow row in mServerFiles.Rows)
                {
                    if (row["File"].ToString().Length > 0)
                    {
                        if (row["Dir"].ToString().Equals(node.Tag.ToString()))
                        {
                            if (mFilesToDownload.ContainsKey(row["File"].ToString()))
                            {
                                if (mFilesToDownload[row["File"].ToString()].Download)
                                    node.Checked = true;
                                if (mFilesToDownload[row["File"].ToString()].LocalDiff)
                                {
                                    node.BackColor = Color.Green;
                                    node.ForeColor = Color.Yellow;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                    CheckNodesForCheck(node.Nodes[i]);
            }
        }

        /// <summary>
        /// Depth-first search that selects the first child with no children of its own; a node with
        /// no children selects nothing. After each recursive call it stops once the selection
        /// differs from the one found on entry.
        /// </summary>
        private void SelectFirstNode(TreeNode node)
        {
            TreeNode prevSelected = tvwFolders.SelectedNode;
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                if (node.Nodes[i].Nodes.Count == 0)
                {
                    tvwFolders.SelectedNode = node.Nodes[i];
                    return;
                }
                SelectFirstNode(node.Nodes[i]);
                if (prevSelected == null && tvwFolders.SelectedNode != null)
                    return;
                if (tvwFolders.SelectedNode != null)
                {
                    if (!tvwFolders.SelectedNode.Equals(prevSelected))
                        return;
                }
            }
        }

        /// <summary>
        /// Walks only the subfolders of the target folder, not files directly in it, and registers
        /// each local file whose name matches a server file; an empty or blank folder text does
        /// nothing.
        /// </summary>
        private void ScanLocalDir()
        {
            string dir = txtInitDir.Text;
            if (dir.Length == 0)
                return;
            if (dir.Trim().Length == 0)
                return;
            DirectoryInfo current = new DirectoryInfo(dir);
            DirectoryInfo[] dirs = current.GetDirectories();
            foreach (DirectoryInfo d in dirs)
                ProcessFolder(d);
        }

        /// <summary>
        /// Files found locally are registered with Download set to true, so existing local copies
        /// start out selected for download. LocalDiff is true when the file's last write time is
        /// not exactly the server date held by the entry.
        /// </summary>
        private void ProcessFolder(DirectoryInfo dir)
        {
            string dirName = txtInitDir.Text;
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo f in files)
            {
                string remotePath = TranslateLocalPathToRemotePath(f.FullName);
                if (remotePath.Length > 0)
                {
                    if (!mFilesToDownload.ContainsKey(remotePath))
                        mFilesToDownload.Add(remotePath, new FileToDownload(remotePath, true, GetServerFileProperty(remotePath, "FileDate"), false, GetServerFileProperty(remotePath, "Highlight")));
                    mFilesToDownload[remotePath].LocalDiff = !f.LastWriteTime.Equals(mFilesToDownload[remotePath].FileDate);
                }
            }
            DirectoryInfo[] dirs = dir.GetDirectories();
            foreach (DirectoryInfo d in dirs)
                ProcessFolder(d);
        }

        // Search a file description by path
        private string GetServerFileProperty(string remotePath, string columnName)
        {
            // Compare paths in lower case
            remotePath = remotePath.ToLower();
            // Compares the "File" column case-insensitively; the first matching row wins and "" is
            // returned when none match.
            foreach (DataRow row in mServerFiles.Rows)
            {
                if (row["File"].ToString().ToLower().Equals(remotePath))
                    return row[columnName].ToString();
            }
            return "";
        }

        // Translate local path like C:\Acerto\Local to remote path Acerto/Local
        // or
        // Test C:\Acerto\Local\cfg\Config_Formacao_1.xml for remote path
        // "The remote path for this file is Acerto/Local/cfg/Config_Formacao_1.xml"
        // Return "" if the file name is not found in the server file list
        private string TranslateLocalPathToRemotePath(string localPath)
        {
            string remotePath = "";
            // Check if the local file exists in place file list
            bool found = false;
            // First pass: only the bare file name (the last '/' segment) must exist somewhere in
            // the server list, case-insensitively, whatever folder it is in.
            foreach (DataRow row in mServerFiles.Rows)
            {
                string fileName = row["File"].ToString();
                fileName = fileName.Split(new char[] { '/' })[fileName.Split(new char[] { '/' }).Length - 1];
                if (fileName.ToLower().Equals(new FileInfo(localPath).Name.ToLower()))
                {
                    found = true;
                    break;
                }
            }
            if (!found)
                return "";
            else
            {
                // Strips the target folder and its separator, so that the path is left relative to
                // it and its segments are local folder names.
                localPath = localPath.Replace(string.Format("{0}{1}", txtInitDir.Text, Path.DirectorySeparatorChar), "");
                int localPartPos = 0;
                string[] localPathParts = localPath.Split(new char[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
                foreach (DataRow row in mServerFiles.Rows)
                {
                    // Local folder names are matched against folder descriptions, in table order.
                    // Each row whose DirDescription equals the next expected local segment
                    // advances the position, and remotePath takes that row's Dir; for example
                    // "Base\x.xml" with a row Dir "133/G/Base" and description "Base" gives
                    // "133/G/Base".
                    if (row["DirDescription"].ToString().Equals(localPathParts[localPartPos]))
                    {
                        remotePath = row["Dir"].ToString();
                        localPartPos++;
                    }
                }
                // Appends the file name; when no folder description matched, the result stays "".
                if (remotePath.Length > 0)
                    remotePath = string.Format("{0}/{1}", remotePath, localPathParts[localPathParts.Length - 1]);
                return remotePath.ToString();
            }
        }

        // Translate remote path to local path
        // Test 133/G/Base/191babb0-fefd-4eef-bdd5-7cc1a09f031b without include file try
        // The local path for this file is C:\Chaves\G\Dados\Configs\Base
        // Test 133/G/Base/191babb0-fefd-4eef-bdd5-7cc1a09f031b with file name in local path by parameter
        // Is adde last part path as file name C:\Chaves\G\Dados\Configs\Base\191babb0-fefd-4eef-bdd5-7cc1a09f031b ready for install
        private string TranslateRemotePathToLocalPath(string remotePath, bool includeFileNameInPath)
        {
            StringBuilder localPath = new StringBuilder();
            // Removes "AppCode/" so that the segments line up with the table's Dir values after
            // the same removal.
            remotePath = remotePath.Replace(string.Format("{0}/", mDownloads.AppCode), "");
            int remotePos = 0;
            string[] remotePathParts = remotePath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            // Rows are scanned in order while a prefix of the remote segments is grown. With
            // AppCode "133" and remote "133/G/Base/abc", the parts are [G, Base, abc]: row "133/G"
            // adds its description and row "133/G/Base" adds its description, giving "G\Base", and
            // the loop stops before the last part, which is the file name.
            foreach (DataRow row in mServerFiles.Rows)
            {
                StringBuilder sbRemDir = new StringBuilder();
                for (int i = 0; i <= remotePos; i++)
                {
                    if (sbRemDir.Length > 0)
                        sbRemDir.Append('/');
                    sbRemDir.Append(remotePathParts[i]);
                }
                string tst = row["Dir"].ToString().Replace(string.Format("{0}/", mDownloads.AppCode), "");
                if (tst.Equals(sbRemDir.ToString()))
                {
                    if (localPath.Length > 0)
                        localPath.Append("\\");
                    localPath.Append(row["DirDescription"].ToString());
                    remotePos++;
                    // Stop local path build on file, remote file name dont exists in local path file by default
                    if (remotePos > remotePathParts.Length - 2)
                        break;
                }
            }
            string downloadedFile = "";
            // Returns "" when no folder row matched; otherwise the path is rooted at the target
            // folder, with or without the last remote part as the file name.
            if (localPath.Length > 0)
            {
                if (includeFileNameInPath)
                    downloadedFile = string.Format("{0}\\{1}\\{2}", txtInitDir.Text, localPath.ToString(), remotePathParts[remotePathParts.Length - 1]);
                else
                    downloadedFile = string.Format("{0}\\{1}", txtInitDir.Text, localPath.ToString());
            }
            return downloadedFile;
        }

        #endregion

        #region **** Events ****
        /// <summary>
        /// Both check handlers are detached while the list is rebuilt, so that checked items added
        /// in code do not write back into mFilesToDownload or re-check the tree. The list shows the
        /// file rows whose Dir equals the selected node's Tag, checked according to
        /// mFilesToDownload (unchecked when absent).
        /// </summary>
        private void tvwFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            lvwFiles.ItemChecked -= new ItemCheckedEventHandler(lvwFiles_ItemChecked);
            tvwFolders.AfterCheck -= new TreeViewEventHandler(tvwFolders_AfterCheck);
            try
            {
                string dir = tvwFolders.SelectedNode.Tag.ToString();
                lvwFiles.Items.Clear();

                for (int i = 0; i < mServerFiles.Rows.Count; i++)
                {
                    DataRow row = mServerFiles.Rows[i];
                    if (row["Dir"].ToString().Equals(dir))
                    {
                        if (!row["File"].ToString().Equals(""))
                        {
                            bool check = false;
                            bool LocalDiff = false;
                            if (mFilesToDownload.ContainsKey(row["File"].ToString()))
                            {
                                check = mFilesToDownload[row["File"].ToString()].Download;
                                LocalDiff = mFilesToDownload[row["File"].ToString()].LocalDiff;
                            }
                            bool Highlight = false;
                            // An unparseable Highlight value leaves the flag false.
                            bool.TryParse(row["Highlight"].ToString(), out Highlight);
                            AddListItem(row["File"].ToString(), row["FileDate"].ToString(), row["FileDescription"].ToString(), row["Dir"].ToString(), check, LocalDiff, Highlight);
                        }
                    }
                }
                if (lvwFiles.Items.Count > 0)
                    lvwFiles.Items[0].Selected = true;
            }
            catch
            {
            }
            // Any exception above is swallowed, but the handlers are always reattached here.
            lvwFiles.ItemChecked += new ItemCheckedEventHandler(lvwFiles_ItemChecked);
            tvwFolders.AfterCheck += new TreeViewEventHandler(tvwFolders_AfterCheck);
        }

        /// <summary>
        /// The displayed name drops the "dir/" prefix, while Tag keeps the full remote path that
        /// the other handlers look up. The date has its ISO 8601 'T' separator replaced by a space.
        /// </summary>
        private void AddListItem(string fileName, string dataMod, string descricao, string dir, bool Check, bool LocalDiff, bool Highlight)
        {
            ListViewItem lvi = new ListViewItem(fileName.Replace(dir + "/", ""));
            lvi.SubItems.Add(dataMod.Replace("T", " "));
            lvi.SubItems.Add(descricao);
            lvi.Tag = fileName;
            lvi.Checked = Check;
            if (LocalDiff)
            {
                lvi.BackColor = Color.Green;
                lvi.ForeColor = Color.Yellow;
            }
            // Applied after the local-difference colours, so a highlighted file shows blue even
            // when it also differs locally.
            if (Highlight)
            {
                lvi.BackColor = Color.Blue;
                lvi.ForeColor = Color.Yellow;
            }
            lvwFiles.Items.Add(lvi);
        }

        private void butDownload_Click(object sender, EventArgs e)
        {
            // A visible progress bar marks a download in progress; further clicks are ignored
            // until it finishes.
            if (pgbEvo.Visible)
                return;
            // Verifica se existem ficheiros seleccionados
            int total = 0;
            Dictionary<string, StringBuilder> indexes = new Dictionary<string, StringBuilder>();
            foreach(FileToDownload ftd in mFilesToDownload.Values)
            {
                FileToDownload file = ftd;
                if (file.Download)
                    total++;
            }
            if (total == 0)
            {
                MessageBox.Show("Não existem ficheiros seleccionados!", "Atenção:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Obtem directório
            string localDir = txtInitDir.Text;
            if (localDir.Trim().Length == 0)
            {
                MessageBox.Show("Não pode descarregar ficheiros sem indicar a pasta destino!", "Atenção:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // DownLoad dos ficheiros
            pgbEvo.Visible = true;
            // One timestamp is taken so that every index file shows the same creation time.
            string downloadDateTime = string.Format("{0} {1}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString());
            foreach (FileToDownload ftd in mFilesToDownload.Values)
            {
                FileToDownload file = ftd;
                if (file.Download)
                {
                    // Folder only (no file name); CreateDirectory also succeeds when the folder
                    // already exists.
                    string localPath = TranslateRemotePathToLocalPath(file.FileName, false);
                    try
                    {
                        Directory.CreateDirectory(localPath);
                        // One HTML index per target folder; the header is written once and rows
                        // are appended for each downloaded file.
                        if (!indexes.ContainsKey(localPath))
                        {
                            StringBuilder index = new StringBuilder();
                            index.AppendLine("<!DOCTYPE html>");
                            index.AppendLine("<html>");
                            index.AppendLine(string.Format("<h1>Índice dos ficheiros contidos na pasta {0}</h1>", localPath));
                            index.AppendLine(string.Format("<h2>Data da Criação: {0}</h2>", downloadDateTime));
                            index.AppendLine("<table border='1' width='100%' >");
                            index.AppendLine("<tr bgcolor='Silver'>");
                            index.AppendLine("<td style=\"width: 250px;\"><b>Ficheiro</b></td>");
                            index.AppendLine("<td style=\"width: 750px;\"> <b>Descrição</b></td> ");
                            index.AppendLine("</tr>");
                            indexes.Add(localPath, index);
                        }
                        // On success, the file's creation and last write times are set to the
                        // server date, so a later scan finds no local difference for it.
                        if (mDownloads.DownloadFile(file.FileName, localPath))
                        {
                            string downloadedFile = TranslateRemotePathToLocalPath(file.FileName, true);
                            // Update date created, last reading access and last write
                            FileInfo fi = new FileInfo(downloadedFile);
                            if (fi != null)
                            {
                                fi.CreationTime = file.FileDate;
                                fi.LastWriteTime = file.FileDate;
                                StringBuilder index = indexes[localPath];
                                index.AppendLine("<tr>");
                                index.AppendLine(string.Format("<td>{0}</td>", fi.Name));
                                index.AppendLine(string.Format("<td>{0}</td>", GetServerFileProperty(file.FileName, "FileDescription")));
                                index.AppendLine("</tr>");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is reported per file and the loop goes on with the remaining
                        // files.
                        MessageBox.Show(string.Format("Ficheiro: {0}\r\n{1}", file.FileName, ex.Message), "Ocorreu uma falha ao descarregar os ficheiros", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            // Write index files
            foreach (KeyValuePair<string, StringBuilder> keyIndex in indexes)
            {
                // Each index is closed and written as Indice.htm in its folder, even when none of
                // its files downloaded, and the form then closes.
                string indexHtmFile = string.Format(string.Format("{0}\\Indice.htm", keyIndex.Key)); ;
                keyIndex.Value.AppendLine("</table></body></html>");
                System.IO.File.WriteAllText(indexHtmFile, keyIndex.Value.ToString());
            }
            pgbEvo.Visible = false;
            Close();
        }

        private void butFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// During a download, OK sets mCancel, which the progress handler hands to the downloader
        /// and lets the close go ahead; Cancel keeps the form open.
        /// </summary>
        private void frmDownloadAppFiles_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pgbEvo.Visible)
            {
                DialogResult dlgResult = MessageBox.Show("Existe uma transferência em curso.\r\nPretende cancelar?", "Download em curso:", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.OK)
                    mCancel = true;
                else
                    e.Cancel = true; // Dont close the form
            }
        }

        private void lvwFiles_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+R restores the default column widths set in the constructor.
            if (e.Control && e.Shift && e.KeyCode == Keys.R)
            {
                lvwFiles.Columns[0].Width = 240;
                lvwFiles.Columns[1].Width = 120;
                lvwFiles.Columns[2].Width = 450;
            }
        }

        /// <summary>
        /// Return and Escape act as forward and backward focus moves. Inside the split container,
        /// Return on the tree moves into the file panel, Return on the list leaves the container,
        /// and Escape on either returns to the tree panel.
        /// </summary>
        private void frmDownloadAppFiles_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.ActiveControl.Equals(splitContainer))
            {
                SplitterPanel sp = null;
                bool forward = false;
                // Is the splitter focus
                if (splitContainer.ActiveControl != null)
                {
                    if (splitContainer.ActiveControl.Equals(tvwFolders))
                    {
                        if (e.KeyChar == (char)Keys.Return)
                        {
                            sp = splitContainer.Panel2;
                            forward = true;
                        }
                        else if (e.KeyChar == (char)Keys.Escape)
                            sp = splitContainer.Panel1;
                    }
                    else if (splitContainer.ActiveControl.Equals(lvwFiles))
                    {
                        if (e.KeyChar == (char)Keys.Return)
                        {
                            this.SelectNextControl(this.ActiveControl, true, true, true, true);
                            e.Handled = true;
                            return;
                        }
                        else if (e.KeyChar == (char)Keys.Escape)
                            sp = splitContainer.Panel1;
                    }
                    // sp is assigned only when the tree or the list has focus and the key is
                    // Return or Escape.
                    if (e.KeyChar == (char)Keys.Return || e.KeyChar == (char)Keys.Escape)
                    {
                        sp.SelectNextControl(splitContainer.ActiveControl, forward, true, true, true);
                        e.Handled = true;
                    }
                }
                else
                {
                    if (e.KeyChar == (char)Keys.Return)
                    {
                        splitContainer.Panel2.SelectNextControl(this.ActiveControl, true, true, true, true);
                        e.Handled = true;
                    }
                    else if (e.KeyChar == (char)Keys.Escape)
                    {
                        splitContainer.Panel1.SelectNextControl(this.ActiveControl, false, true, true, true);
                        e.Handled = true;
                    }
                }
            }
            else
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    e.Handled = true;
                }
                else if (e.KeyChar == (char)Keys.Escape)
                {
                    this.SelectNextControl(this.ActiveControl, false, true, true, true);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// At a leaf, every file row of that folder takes the node's check state, and missing
        /// entries are created. Parent nodes push their state to each child and recurse; the caller
        /// detaches AfterCheck so these assignments do not re-enter.
        /// </summary>
        private void SetChecksInChildren(TreeNode node)
        {
            if (node.Nodes.Count == 0)
            {
                string dir = node.Tag.ToString();
                foreach (DataRow row in mServerFiles.Rows)
                {
                    if (row["Dir"].ToString().Equals(dir))
                    {
                        if (row["File"].ToString().Length > 0)
                        {
                            if (mFilesToDownload.ContainsKey(row["File"].ToString()))
                                mFilesToDownload[row["File"].ToString()].Download = node.Checked;
                            else
                            {
                                FileToDownload ftd = new FileToDownload(row["File"].ToString(), node.Checked, row["FileDate"].ToString(), false, row["Highlight"].ToString());
                                mFilesToDownload.Add(row["File"].ToString(), ftd);
                            }
                        }
                    }
                }
                // Refreshes the list when the changed leaf is the one being shown.
                if (node.IsSelected)
                    tvwFolders_AfterSelect(tvwFolders, new TreeViewEventArgs(node));
            }
            else
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    node.Nodes[i].Checked = node.Checked;
                    SetChecksInChildren(node.Nodes[i]);
                }
            }
        }

        /// <summary>
        /// Acts only when the tree holds focus in the split container, so check changes made in
        /// code from the list handler are ignored. The state is then applied to the whole subtree,
        /// and the node is selected, which refreshes the list through AfterSelect.
        /// </summary>
        private void tvwFolders_AfterCheck(object sender, TreeViewEventArgs e)
        {
            tvwFolders.AfterCheck -= new TreeViewEventHandler(tvwFolders_AfterCheck);
            if (splitContainer.ActiveControl != null)
            {
                // Only process touching pane1
                if (!splitContainer.ActiveControl.Equals(tvwFolders))
                    return;
            }
            tvwFolders.AfterCheck -= new TreeViewEventHandler(tvwFolders_AfterCheck);
            lvwFiles.ItemChecked -= new ItemCheckedEventHandler(this.lvwFiles_ItemChecked);
            TreeNode atNode = e.Node;
            SetChecksInChildren(atNode);
            tvwFolders.SelectedNode = atNode;
            tvwFolders.AfterCheck += new TreeViewEventHandler(tvwFolders_AfterCheck);
            lvwFiles.ItemChecked += new ItemCheckedEventHandler(lvwFiles_ItemChecked);
        }

        /// <summary>
        /// The context menu appears on right-click only when the selected file already exists at
        /// its mapped local path.
        /// </summary>
        private void lvwFiles_MouseUp(object sender, MouseEventArgs e)
        {
            if (lvwFiles.Items.Count == 0)
                return;
            if (lvwFiles.SelectedItems.Count > 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    string downloadedFile = TranslateRemotePathToLocalPath(lvwFiles.SelectedItems[0].Tag.ToString(), true);
                    if (File.Exists(downloadedFile))
                        ctxListView.Show(lvwFiles, e.Location);
                }
            }
        }

        private void ctxDelLocalFile_Click(object sender, EventArgs e)
        {
            if (lvwFiles.Items.Count == 0)
                return;
            string downloadedFile = TranslateRemotePathToLocalPath(lvwFiles.SelectedItems[0].Tag.ToString(), true);
            if (File.Exists(downloadedFile))
            {
                // The delete runs only after the user confirms with Yes.
                DialogResult dlgRes = MessageBox.Show("Eliminação do ficheiro:", "Confirma a eliminação do ficheiro local?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgRes == DialogResult.Yes)
                {
                    try
                    {
                        File.Delete(downloadedFile);
                        lvwFiles.SelectedItems[0].Checked = false; // Para correr o evento ...Checked e actualizar mFilesToDownload
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ocorreu uma falha ao eliminar o ficheiro:", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Cancelling the dialog clears the target folder, and ScanLocalDir then does nothing;
        /// otherwise the new folder is scanned, and entries already in mFilesToDownload are kept.
        /// </summary>
        private void butDir_Click(object sender, EventArgs e)
        {
            if (folderDialog.ShowDialog() == DialogResult.OK)
                txtInitDir.Text = folderDialog.SelectedPath;
            else
                txtInitDir.Text = "";
            ScanLocalDir();
            txtInitDir.Focus();
        }

        /// <summary>
        /// AfterCheck is detached so that checking the tree node here does not push the state to
        /// every file of the folder.
        /// </summary>
        private void lvwFiles_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            tvwFolders.AfterCheck -= new TreeViewEventHandler(tvwFolders_AfterCheck);
            bool check = false;
            if (e.Item.Checked)
                check = true;
            string fileName = e.Item.Tag.ToString();
            // Records the item's state against its full remote path, creating the entry with
            // server date and highlight when it is new.
            if (mFilesToDownload.ContainsKey(fileName))
                mFilesToDownload[fileName].Download = check;
            else
            {
                FileToDownload ftd = new FileToDownload(fileName, check, GetServerFileProperty(fileName, "FileDate"), false, GetServerFileProperty(fileName, "Highlight"));
                mFilesToDownload.Add(fileName, ftd);
            }
            int lvwFilesChecked = 0;
            // The loop stops at the first checked item; the selected tree node is checked if any
            // list item is checked and unchecked otherwise.
            for (int i = 0; i < lvwFiles.Items.Count; i++)
            {
                if (lvwFiles.Items[i].Checked)
                {
                    lvwFilesChecked++;
                    break;
                }
            }
            // Lê o tvwNode e verifica se seleccionado
            if (lvwFilesChecked > 0)
                tvwFolders.SelectedNode.Checked = true;
            else
                tvwFolders.SelectedNode.Checked = false;
            // Rescans the local folder to refresh the local-difference flags.
            ScanLocalDir();
            tvwFolders.AfterCheck += new TreeViewEventHandler(tvwFolders_AfterCheck);
        }
        #endregion
    }
}
