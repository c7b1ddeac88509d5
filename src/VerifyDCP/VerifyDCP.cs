/*
 * Provides a window where the user picks a DCP folder and checks its asset files against the SHA-1
 * values the package lists. Choosing or typing a path runs _GetAssets, which looks for ASSETMAP
 * and then ASSETMAP.xml to decide between Interop and SMPTE, loads the asset list through
 * DCPHelper and fills one grid row per asset. That step sets the path, map and type fields that
 * Verify needs. Verify copies the option checkboxes into fields and starts a background thread.
 * The thread hashes each file, compares the Base64 digest with the stored one and sends row,
 * progress and overall status back to the UI thread through Invoke. Depending on the options it
 * also appends a log, deletes mismatched files and renames the asset map with a ".Bad" suffix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using VerifyDCP.Properties;
using VerifyDCPContent;

namespace VerifyDCP
{
    public class VerifyDCP : Form
    {
        /// <summary>
        /// The two asset map file names are tried in this order, and the one found decides
        /// _dcpType.
        /// </summary>
        const string _interopAssetMap = "ASSETMAP";
        const string _smpteAssetMap = "ASSETMAP.xml";

        /// <summary>
        /// Filled by _GetAssets, with one grid row per entry. A row's index equals the entry's
        /// position in this list.
        /// </summary>
        private List<Asset> _assets;

        /// <summary>
        /// These three fields are set only by a successful pass of _GetAssets and are read later by
        /// Verify and the worker thread.
        /// </summary>
        private DCPType _dcpType;
        private string _dcpPath;
        private string _assetMapPath;
        /// <summary>
        /// Set by the worker when any asset is missing or mismatched. It chooses the overall image
        /// and whether the asset map is renamed.
        /// </summary>
        private bool _isBadAsset;
        /// <summary>
        /// These three flags are copied from the checkboxes when Verify starts, so the worker never
        /// reads the controls itself.
        /// </summary>
        private bool _isLog;
        private bool _isRename;
        private bool _isDeleteAsset;

        // UI components
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label _lblDcpPath;
        private System.Windows.Forms.CheckBox _chkbxDelete;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label _lblProgress;
        private System.Windows.Forms.ProgressBar _progress;
        private System.Windows.Forms.Label _assetName;
        private System.Windows.Forms.GroupBox _grpOptions;
        private System.Windows.Forms.CheckBox _chkRename;
        private System.Windows.Forms.CheckBox _chkLog;
        private System.Windows.Forms.Button _verify;
        private DataGridView _dataGridView;
        private FolderBrowserDialog _folderDialog;
        private TextBox _txtDcpPath;
        private Button _btnBrowse;
        private Label _lblError;
        private DataGridViewTextBoxColumn SerialNo;
        private PictureBox _picLogo;
        private PictureBox _picDCP;
        private DataGridViewTextBoxColumn Asset;
        private DataGridViewImageColumn Status;
        private Label _version;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Component initialization
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this._lblDcpPath = new System.Windows.Forms.Label();
            this._chkbxDelete = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._lblProgress = new System.Windows.Forms.Label();
            this._progress = new System.Windows.Forms.ProgressBar();
            this._assetName = new System.Windows.Forms.Label();
            this._grpOptions = new System.Windows.Forms.GroupBox();
            this._chkRename = new System.Windows.Forms.CheckBox();
            this._chkLog = new System.Windows.Forms.CheckBox();
            this._verify = new System.Windows.Forms.Button();
            this._dataGridView = new DataGridView();
            this.SerialNo = new DataGridViewTextBoxColumn();
            this.Asset = new DataGridViewTextBoxColumn();
            this.Status = new DataGridViewImageColumn();
            this._folderDialog = new FolderBrowserDialog();
            this._txtDcpPath = new TextBox();
            this._btnBrowse = new Button();
            this._lblError = new System.Windows.Forms.Label();
            this._picLogo = new System.Windows.Forms.PictureBox();
            this._picDCP = new System.Windows.Forms.PictureBox();
            this._version = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this._grpOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._picDCP)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblDcpPath
            // 
            this._lblDcpPath.AutoSize = true;
            this._lblDcpPath.Location = new System.Drawing.Point(14, 15);
            this._lblDcpPath.Name = "_lblDcpPath";
            this._lblDcpPath.Size = new System.Drawing.Size(54, 13);
            this._lblDcpPath.TabIndex = 14;
            this._lblDcpPath.Text = "DCP Path";
            this._lblDcpPath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _chkbxDelete
            // 
            this._chkbxDelete.Location = new System.Drawing.Point(6, 15);
            this._chkbxDelete.Name = "_chkbxDelete";
            this._chkbxDelete.Size = new System.Drawing.Size(148, 30);
            this._chkbxDelete.TabIndex = 3;
            this._chkbxDelete.Text = "Delete Corrupted Asset";
            this._chkbxDelete.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._lblProgress);
            this.groupBox1.Controls.Add(this._progress);
            this.groupBox1.Controls.Add(this._assetName);
            this.groupBox1.Location = new System.Drawing.Point(17, 478);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(355, 108);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Verification Progress";
            // 
            // _lblProgress
            // 
            this._lblProgress.AutoSize = true;
            this._lblProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblProgress.Location = new System.Drawing.Point(295, 75);
            this._lblProgress.Name = "_lblProgress";
            this._lblProgress.Size = new System.Drawing.Size(28, 17);
            this._lblProgress.TabIndex = 0;
            this._lblProgress.Text = "    ";
            this._lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _progress
            // 
            this._progress.Location = new System.Drawing.Point(6, 73);
            this._progress.Name = "_progress";
            this._progress.Size = new System.Drawing.Size(283, 23);
            this._progress.TabIndex = 0;
            // 
            // _assetName
            // 
            this._assetName.AutoSize = true;
            this._assetName.Location = new System.Drawing.Point(6, 57);
            this._assetName.Name = "_assetName";
            this._assetName.Size = new System.Drawing.Size(22, 13);
            this._assetName.TabIndex = 0;
            this._assetName.Text = "     ";
            // 
            // _grpOptions
            // 
            this._grpOptions.Controls.Add(this._chkRename);
            this._grpOptions.Controls.Add(this._chkLog);
            this._grpOptions.Controls.Add(this._chkbxDelete);
            this._grpOptions.Enabled = false;
            this._grpOptions.Location = new System.Drawing.Point(378, 478);
            this._grpOptions.Name = "_grpOptions";
            this._grpOptions.Size = new System.Drawing.Size(160, 108);
            this._grpOptions.TabIndex = 3;
            this._grpOptions.TabStop = false;
            this._grpOptions.Text = "Options";
            // 
            // _chkRename
            // 
            this._chkRename.Location = new System.Drawing.Point(6, 75);
            this._chkRename.Name = "_chkRename";
            this._chkRename.Size = new System.Drawing.Size(148, 30);
            this._chkRename.TabIndex = 5;
            this._chkRename.Text = "Rename Bad AssetMap";
            this._chkRename.UseVisualStyleBackColor = true;
            // 
            // _chkLog
            // 
            this._chkLog.Location = new System.Drawing.Point(6, 45);
            this._chkLog.Name = "_chkLog";
            this._chkLog.Size = new System.Drawing.Size(148, 30);
            this._chkLog.TabIndex = 4;
            this._chkLog.Text = "Create Log";
            this._chkLog.UseVisualStyleBackColor = true;
            // 
            // _verify
            // 
            this._verify.Enabled = false;
            this._verify.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._verify.Location = new System.Drawing.Point(378, 592);
            this._verify.Name = "_verify";
            this._verify.Size = new System.Drawing.Size(160, 59);
            this._verify.TabIndex = 6;
            this._verify.Text = "Verify";
            this._verify.UseVisualStyleBackColor = true;
            this._verify.Click += new System.EventHandler(this._verify_Click);
            // 
            // _dataGridView
            // 
            this._dataGridView.AllowUserToAddRows = false;
            this._dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SerialNo,
            this.Asset,
            this.Status});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._dataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this._dataGridView.Location = new System.Drawing.Point(17, 204);
            this._dataGridView.Name = "_dataGridView";
            this._dataGridView.ReadOnly = true;
            this._dataGridView.RowHeadersVisible = false;
            this._dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._dataGridView.Size = new System.Drawing.Size(521, 268);
            this._dataGridView.TabIndex = 17;
            this._dataGridView.TabStop = false;
            this._dataGridView.MouseUp += new MouseEventHandler(this._dataGridView_MouseUp);
            this._dataGridView.KeyUp += new KeyEventHandler(this._dataGridView_KeyUp);
            // 
            // SerialNo
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SerialNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.SerialNo.HeaderText = "No.";
            this.SerialNo.MinimumWidth = 35;
            this.SerialNo.Name = "SerialNo";
            this.SerialNo.ReadOnly = true;
            this.SerialNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SerialNo.Width = 35;
            // 
            // Asset
            // 
            this.Asset.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Asset.HeaderText = "Asset";
            this.Asset.MinimumWidth = 420;
            this.Asset.Name = "Asset";
            this.Asset.ReadOnly = true;
            this.Asset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Asset.Width = 420;
            // 
            // Status
            // 
            this.Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Status.HeaderText = "Status";
            this.Status.MinimumWidth = 65;
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 65;
            // 
            // _folderDialog
            // 
            this._folderDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this._folderDialog.ShowNewFolderButton = false;
            // 
            // _txtDcpPath
            // 
            this._txtDcpPath.Location = new System.Drawing.Point(74, 12);
            this._txtDcpPath.Name = "_txtDcpPath";
            this._txtDcpPath.Size = new System.Drawing.Size(426, 20);
            this._txtDcpPath.TabIndex = 0;
            this._txtDcpPath.Leave += new System.EventHandler(this._txtDcpPath_Leave);
            // 
            // _btnBrowse
            // 
            this._btnBrowse.Location = new System.Drawing.Point(506, 11);
            this._btnBrowse.Name = "_btnBrowse";
            this._btnBrowse.Size = new System.Drawing.Size(32, 21);
            this._btnBrowse.TabIndex = 2;
            this._btnBrowse.Text = "...";
            this._btnBrowse.UseVisualStyleBackColor = true;
            this._btnBrowse.Click += new System.EventHandler(this._btnBrowse_Click);
            // 
            // _lblError
            // 
            this._lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblError.ForeColor = System.Drawing.Color.DarkRed;
            this._lblError.Location = new System.Drawing.Point(17, 43);
            this._lblError.Name = "_lblError";
            this._lblError.Size = new System.Drawing.Size(521, 40);
            this._lblError.TabIndex = 18;
            this._lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _picLogo
            // 
            this._picLogo.Image = ((System.Drawing.Image)(Resources.VerifyDCPLogo));
            this._picLogo.ImageLocation = "";
            this._picLogo.Location = new System.Drawing.Point(17, 592);
            this._picLogo.Name = "_picLogo";
            this._picLogo.Size = new System.Drawing.Size(355, 59);
            this._picLogo.TabIndex = 19;
            this._picLogo.TabStop = false;
            // 
            // _picDCP
            // 
            this._picDCP.ImageLocation = "";
            this._picDCP.Location = new System.Drawing.Point(236, 86);
            this._picDCP.Name = "_picDCP";
            this._picDCP.Size = new System.Drawing.Size(59, 54);
            this._picDCP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._picDCP.TabIndex = 20;
            this._picDCP.TabStop = false;
            // 
            // _version
            // 
            this._version.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._version.Location = new System.Drawing.Point(274, 654);
            this._version.Name = "_version";
            this._version.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._version.Size = new System.Drawing.Size(100, 13);
            this._version.TabIndex = 21;
            this._version.Text = "Version ";
            this._version.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // VerifyDCP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(555, 669);
            this.Controls.Add(this._version);
            this.Controls.Add(this._picDCP);
            this.Controls.Add(this._picLogo);
            this.Controls.Add(this._lblError);
            this.Controls.Add(this._lblDcpPath);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this._grpOptions);
            this.Controls.Add(this._verify);
            this.Controls.Add(this._dataGridView);
            this.Controls.Add(this._txtDcpPath);
            this.Controls.Add(this._btnBrowse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(561, 752);
            this.Name = "VerifyDCP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VerifyDCP";
            this.Load += new System.EventHandler(this._verifyDCP_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this._grpOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._picDCP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// On Mono the version label is moved to x 272, two pixels left of its designer position of
        /// 274, and keeps its vertical position.
        /// </summary>
        public VerifyDCP()
        {
            InitializeComponent();
            if (PlatForm.IsRunningOnMono())
            {
                _version.Location = new System.Drawing.Point(272, _version.Location.Y);
            }
        }

        // Handles DCP browse click
        private void _btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling the dialog leaves the current path, grid and buttons unchanged.
                if (_folderDialog.ShowDialog() != DialogResult.OK)
                    return;

                _txtDcpPath.Text = _folderDialog.SelectedPath;
                // Errors that _GetAssets passes on to its caller are shown in the message box
                // below.
                _GetAssets();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the grid, progress display and error label, then validates the folder and locates
        /// the asset map. It loads the assets and fills the grid. Verify and the options stay
        /// disabled unless at least one asset is loaded.
        /// </summary>
        private void _GetAssets()
        {
            try
            {
                _picDCP.Image = null;
                _dataGridView.Rows.Clear();
                _progress.Value = 0;
                _lblProgress.Text = "";
                _verify.Enabled = false;
                _grpOptions.Enabled = false;
                _lblProgress.Text = "";
                _assetName.Text = "";
                _lblError.Text = "";

                DirectoryInfo dcpDir = new DirectoryInfo(_txtDcpPath.Text);
                if (!dcpDir.Exists)
                {
                    _lblError.Text = "Select a proper DCP Path.";
                    _picDCP.Image = _GetDCPImage(FileStatus.InValid);
                    _txtDcpPath.Focus();
                    return;
                }

                // Interop is assumed first. For example, a folder that holds only ASSETMAP.xml
                // fails the first check and ends up as SMPTE.
                _dcpType = DCPType.Interop;
                _dcpPath = dcpDir.FullName;
                _assetMapPath = Path.Combine(_dcpPath, _interopAssetMap);
                if (!File.Exists(_assetMapPath))
                {
                    _assetMapPath = Path.Combine(_dcpPath, _smpteAssetMap);
                    if (!File.Exists(_assetMapPath))
                    {
                        // Verify and the options stay disabled because of the reset at the top of
                        // this method.
                        _lblError.Text = string.Format("ASSETMAP file not found '{0}'", _dcpPath);
                        _picDCP.Image = _GetDCPImage(FileStatus.InValid);
                        return;
                    }

                    _dcpType = DCPType.SMPTE;
                }

                try
                {
                    // A failure from the helper is shown in the error label rather than in a
                    // message box, and the grid stays empty.
                    _assets = DCPHelper.GetAssets(_dcpPath, _dcpType);
                }
                catch (Exception exAssets)
                {
                    _lblError.Text = exAssets.Message;
                    _picDCP.Image = _GetDCPImage(FileStatus.InValid);
                    return;
                }

                foreach (Asset asset in _assets)
                {
                    // Each row starts with a blank status image, which _AssetStatus later replaces
                    // by row index.
                    _dataGridView.Rows.Add(asset.serial, asset.asset, Resources.SmallBlank);
                }

                _lblError.Text = "";
                _picDCP.Image = null;
                // An empty asset list leaves both Verify and the options disabled.
                _grpOptions.Enabled = _verify.Enabled = _assets.Count > 0;
            }
            catch (Exception ex)
            {
                // Any other error goes to the caller, which shows it in a message box.
                throw ex;
            }
        }

        private void _verifyDCP_Load(object sender, EventArgs e)
        {
            // Restores the saved option states; the setting names are used as they stand.
            _chkbxDelete.Checked = Settings.Default.DeleteCorryptedAsset;
            _chkLog.Checked = Settings.Default.CreateLog;
            _chkRename.Checked = Settings.Default.RenameAssetMap;
            _version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Base64 text is the form that is compared with assetSHA1.
        /// </summary>
        static string _Base64(byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Opens the file read-only and lets other readers share it. The whole stream is hashed,
        /// and the using block closes the file on return or on error.
        /// </summary>
        static byte[] _ComputeSHA1(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                SHA1Managed sha1 = new SHA1Managed();
                return sha1.ComputeHash(fs);
            }
        }

        // Verify click - checks integrity of assets
        private void _verify_Click(object sender, EventArgs e)
        {
            try
            {
                // _dcpPath is null until a load succeeds, and Directory.Exists returns false for
                // null, so this also covers Verify before any path has been chosen.
                if(!Directory.Exists(_dcpPath))
                {
                    _lblError.Text = "Select a proper DCP Path.";
                    _grpOptions.Enabled = _verify.Enabled = false;
                    _txtDcpPath.Focus();
                    return;
                }

                // Checks again that the asset map still exists, since it may have been removed or
                // renamed after the assets were loaded.
                if (File.Exists(_assetMapPath) && _assets != null && _assets.Count > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    // The path and options cannot change during a run. _VerifyEnd enables them
                    // again.
                    _grpOptions.Enabled = _verify.Enabled = _txtDcpPath.Enabled = _btnBrowse.Enabled = false;

                    // Option values are captured when Verify starts, and the worker reads these
                    // fields for delete, log and rename.
                    _isDeleteAsset = _chkbxDelete.Checked;
                    _isLog = _chkLog.Checked;
                    _isRename = _chkRename.Checked;

                    _progress.Minimum = 0;
                    // With one step per asset, the bar is full once every asset has been handled,
                    // as long as the worker's list has the same count.
                    _progress.Maximum = _assets.Count;
                    _progress.Step = 1;
                    _progress.Value = 0;
                    // Hashing runs off the UI thread. Every control update from the worker goes
                    // through Invoke. As a background thread it ends with the program when the
                    // window is closed.
                    Thread tVerifyDCP = new Thread(_VerifyDCP);
                    tVerifyDCP.IsBackground = true;
                    tVerifyDCP.Start();
                }
                else
                {
                    _lblError.Text = string.Format("ASSETMAP file not found '{0}'", _assetMapPath);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Thread to verify all assets from a DCP
        private void _VerifyDCP()
        {
            // Created outside the try so that the catch block can still report errors.
            MessageDelegate dMessage = new MessageDelegate(_Message);
            StreamWriter logfileWriter = null;
            try
            {
                UpdateProgressDelegate dUpdateProgress = new UpdateProgressDelegate(_UpdateProgress);
                UpdateProgressTextDelegate dUpdateProgressText = new UpdateProgressTextDelegate(_UpdateProgressText);
                AssetStatusDelegate dAssetStatus = new AssetStatusDelegate(_AssetStatus);
                DCPStatusDelegate dDCPStatus = new DCPStatusDelegate(_DCPStatus);
                VerifyEndDelegate dVerifyEnd = new VerifyEndDelegate(_VerifyEnd);

                // The list is read again and rows are addressed by count, so this list is expected
                // to come back in the same order as the rows filled by _GetAssets.
                List<Asset> assets = DCPHelper.GetAssets(_dcpPath, _dcpType);
                _isBadAsset = false;
                int count = 0;
                // If the list read again is empty the loop body never runs, so the division by max
                // never sees zero.
                int max = assets.Count;

                string logFile = "";
                if (_isLog)
                {
                    // The log is opened for appending, so earlier runs are kept. Each run adds a
                    // blank line, a machine-and-time line and a CSV header.
                    logFile = Path.Combine(_dcpPath, "IntegrityCheckResults.log");
                    logfileWriter = new StreamWriter(logFile, true);
                    logfileWriter.WriteLine("");
                    logfileWriter.WriteLine(Environment.MachineName + " , " + DateTime.Now.ToString());
                    logfileWriter.WriteLine("Status,Asset,Source SHA1,Computed SHA1");
                }

                foreach (Asset asset in assets)
                {
                    string assetName = asset.asset;
                    string assetFile = asset.assetPath;
                    string assetSHA1 = asset.assetSHA1;

                    // A missing file is marked, logged with N/A as its computed hash and counted.
                    // The bar still steps, and no hash is attempted.
                    if (!File.Exists(assetFile))
                    {
                        _isBadAsset = true;
                        _dataGridView.Invoke(dAssetStatus, new object[] { count, FileStatus.Missing });
                        if (_isLog)
                        {
                            logfileWriter.WriteLine("MISSING," + assetName + "," + assetSHA1 + "," + "N/A");
                        }

                        count++;
                        // The percentage uses assets already finished and integer division. For
                        // example, with 8 assets the third one finished gives 3*100/8 = 37.
                        _progress.Invoke(dUpdateProgress, new object[] { assetName, (count * 100 / max) });
                        continue;
                    }

                    // Before hashing, this shows the asset name and the percentage finished so
                    // far, 0 % for the first asset, without stepping the bar.
                    _assetName.Invoke(dUpdateProgressText, new object[] { assetName, (count * 100 / max) });
                    string assetComputedSHA1 = _Base64(_ComputeSHA1(assetFile));
                    // An ordinal string comparison, so any difference in the Base64 text counts as
                    // a mismatch.
                    if (assetComputedSHA1 != assetSHA1)
                    {
                        _dataGridView.Invoke(dAssetStatus, new object[] { count, FileStatus.InValid });
                        _isBadAsset = true;
                        if (_isLog)
                        {
                            logfileWriter.WriteLine("BAD," + assetName + "," + assetSHA1 + "," + assetComputedSHA1);
                        }

                        if (_isDeleteAsset)
                        {
                            // The mismatch is logged before the file is deleted. The row still
                            // shows the invalid image.
                            File.Delete(assetFile);
                        }
                    }
                    else
                    {
                        _dataGridView.Invoke(dAssetStatus, new object[] { count, FileStatus.Valid });
                        if (_isLog)
                        {
                            logfileWriter.WriteLine("GOOD," + assetName + "," + assetSHA1 + "," + assetComputedSHA1);
                        }
                    }

                    count++;
                    _progress.Invoke(dUpdateProgress, new object[] { assetName, (count * 100 / max) });
                }

                // The log is closed here so that a later failure cannot leave it open.
                if (_isLog)
                {
                    logfileWriter.Flush();
                    logfileWriter.Close();
                }

                // Removes an older ".Bad" copy whenever renaming is on, even if this run finds no
                // bad asset. File.Move below fails if its target already exists.
                if (File.Exists(_assetMapPath + ".Bad") && _isRename)
                    File.Delete(_assetMapPath + ".Bad");

                if (_isBadAsset)
                {
                    _picDCP.Invoke(dDCPStatus, new object[] { FileStatus.InValid });
                    // The asset map keeps its name when every asset is valid or when renaming is
                    // off.
                    if (_isRename)
                        File.Move(_assetMapPath, _assetMapPath + ".Bad");
                }
                else
                {
                    _picDCP.Invoke(dDCPStatus, new object[] { FileStatus.Valid });
                }
                // Runs on the UI thread and re-enables the controls that were disabled when Verify
                // started.
                _verify.Invoke(dVerifyEnd, new object[] {_isBadAsset});
            }
            catch (Exception ex)
            {
                // Closing the log writes out the lines logged before the failure; a log that
                // can no longer be written is left as it is.
                if (logfileWriter != null)
                {
                    try
                    {
                        logfileWriter.Close();
                    }
                    catch (IOException)
                    {
                    }
                }

                // A closed window has nothing left to show. Otherwise worker exceptions are sent
                // to the UI thread so the message box belongs to the form, and the input is
                // enabled again.
                if (IsDisposed)
                    return;
                this.Invoke(dMessage, new object[] { ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error });
                this.Invoke(new VerifyEndDelegate(_VerifyEnd), new object[] { _isBadAsset });
            }
        }

        // Thread function to update progress on UI
        private delegate void UpdateProgressDelegate(string assetName, int percentage);
        /// <summary>
        /// Called on the UI thread through Invoke. PerformStep advances the bar by one step, one
        /// asset, and DoEvents processes pending window messages.
        /// </summary>
        private void _UpdateProgress(string assetName, int percentage)
        {
            _lblProgress.Text = percentage.ToString() + " %";
            _assetName.Text = assetName;
            _progress.PerformStep();
            Application.DoEvents();
        }

        private delegate void UpdateProgressTextDelegate(string assetName, int percentage);
        /// <summary>
        /// Updates only the text and leaves the bar where it is, because the asset is not finished
        /// yet.
        /// </summary>
        private void _UpdateProgressText(string assetName, int percentage)
        {
            _lblProgress.Text = percentage.ToString() + " %";
            _assetName.Text = assetName;
        }

        // Thread function to update single asset status on UI
        private delegate void AssetStatusDelegate(int row, FileStatus status);
        /// <summary>
        /// The Status column holds the image, and `row` is the zero-based position of the asset in
        /// the list.
        /// </summary>
        private void _AssetStatus(int row, FileStatus status)
        {
            (_dataGridView.Rows[row].Cells[Status.Index] as DataGridViewImageCell).Value = _GetAssetImage(status);
        }

        // Thread function to update status of overall DCP on UI
        private delegate void DCPStatusDelegate(FileStatus status);
        /// <summary>
        /// Sets the large overall image once every asset has been checked.
        /// </summary>
        private void _DCPStatus(FileStatus status)
        {
            _picDCP.Image = _GetDCPImage(status);
        }

        // returns the image according to status
        private Bitmap _GetAssetImage(FileStatus status)
        {
            // Any other status shows the blank image that rows start with.
            switch (status)
            {
                case FileStatus.Missing:
                    return Resources.SmallMissingFile;
                case FileStatus.InValid:
                    return Resources.SmallInvalidFile;
                case FileStatus.Valid:
                    return Resources.SmallValidFile;
                default:
                    return Resources.SmallBlank;
            }
        }

        /// <summary>
        /// Any status other than Valid shows the invalid image, including the default branch.
        /// </summary>
        private Bitmap _GetDCPImage(FileStatus status)
        {
            switch (status)
            {
                case FileStatus.InValid:
                    return Resources.InvalidFile;
                case FileStatus.Valid:
                    return Resources.ValidFile;
                default:
                    return Resources.InvalidFile;
            }
        }

        // Thread function to enable UI once verification completed
        private delegate void VerifyEndDelegate(bool isBadAsset);
        /// <summary>
        /// Re-enables the path box, browse button, options and Verify, and restores the cursor that
        /// Verify set to waiting.
        /// </summary>
        private void _VerifyEnd(bool isBadAsset)
        {
            _grpOptions.Enabled = _verify.Enabled = _txtDcpPath.Enabled = _btnBrowse.Enabled = true;
            Cursor = Cursors.Default;
        }

        // Thread function to display messages passed from thread to the UI
        private delegate void MessageDelegate(string message, MessageBoxButtons msgButton, MessageBoxIcon icon);
        /// <summary>
        /// MessageBox.Show blocks until the box is closed, so the cursor is reset only after the
        /// user dismisses it.
        /// </summary>
        private void _Message(string message, MessageBoxButtons msgButtons, MessageBoxIcon icon)
        {
            MessageBox.Show(this, message, this.Text, msgButtons, icon);
            Cursor = Cursors.Default;
        }

        // To validate path entered manually in txtbox
        private void _txtDcpPath_Leave(object sender, EventArgs e)
        {
            try
            {
                // Blank or whitespace-only text is skipped, so leaving an empty box neither clears
                // the grid nor shows an error.
                if (!string.IsNullOrEmpty(_txtDcpPath.Text.Trim()))
                {
                    _GetAssets();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Removes cell selection in dataGridView
        private void _dataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            _UnselectCells();
        }

        // Removes cell selection in dataGridView
        private void _dataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            _UnselectCells();
        }

        // method to remove cell selection in GridView
        private void _UnselectCells()
        {
            // The grid is for display only. Any selection the user makes with the mouse or
            // keyboard is cleared on release.
            foreach (DataGridViewCell cel in _dataGridView.SelectedCells)
            {
                cel.Selected = false;
            }
        }
    }
}
