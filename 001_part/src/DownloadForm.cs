/*
 * Downloads one file asynchronously with WebClient and shows speed, percentage and megabytes
 * received. The constructor stores the address and target path, and the Load handler passes them
 * to DownloadFile, so the transfer begins when the form loads. DownloadFile attaches the progress
 * and completion handlers before starting. A shared stopwatch runs from the start of the download
 * until completion and supplies the elapsed time for the speed figure. Success sets DialogResult
 * to OK and closes the form, while an error or cancellation only shows a message.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Diagnostics;
using System.Windows.Forms;

public sealed class DownloadForm : Form
{
    // Fields
    private WebClient client;
    private IContainer components;
    private ProgressBar lb;
    private Label lbl;
    private Label lblpercent;
    private Label lblrec;
    private string url = string.Empty;
    private string targetPath = string.Empty;
    private Stopwatch stopwatch = new Stopwatch();

    // Methods
    public DownloadForm(string url, string targetPath)
    {
        this.InitializeComponent();
        this.url = url;
        this.targetPath = targetPath;
    }

    public void DownloadFile(string filename, string destination)
    {
        this.client = new WebClient();
        WebClient created = this.client;
        try
        {
            // Completion resets the stopwatch either way; on error or cancellation the form stays
            // open after the message.
            this.client.DownloadFileCompleted += delegate(object q, AsyncCompletedEventArgs e)
            {
                this.stopwatch.Reset();
                if (e.Cancelled || e.Error != null)
                {
                    MessageBox.Show("Soubor se nepodařilo načíst");
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            };
            this.client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.Client_DownloadProgressChanged);
            // A string not starting with https, in any letter case, gets it prepended, so the rest
            // must supply the scheme separator. A malformed result throws from the Uri
            // constructor, outside the try that logs errors.
            Uri address = filename.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? new Uri(filename) : new Uri("https" + filename);
            this.stopwatch.Start();
            try
            {
                this.client.DownloadFileAsync(address, destination);
            }
            catch (Exception exception)
            {
                // Only exceptions thrown while starting the download land here; failures during
                // the transfer arrive through the completion handler.
                new tpv.ErrToLog(exception, true, "Chyba stahování souboru");
            }
        }
        finally
        {
            if (created != null)
            {
                created.Dispose();
            }
        }
    }

    private void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
        // Speed is kilobytes received divided by elapsed seconds: 2,048,000 bytes after 4 s gives
        // 2000 / 4 = 500.00 kb/s.
        this.lbl.Text = string.Format("{0} kb/s", ((e.BytesReceived / 1024d) / this.stopwatch.Elapsed.TotalSeconds)
            .ToString("0.00"));
        // ProgressPercentage runs from 0 to 100, matching the progress bar's default range.
        this.lb.Value = e.ProgressPercentage;
        this.lblpercent.Text = e.ProgressPercentage.ToString() + "%";
        // Bytes are divided by 1024 twice, so 5,242,880 bytes shows as 5.00 MB.
        this.lblrec.Text = string.Format("{0} MB z celkem {1} MB",
            ((double)e.BytesReceived / 1024 / 1024).ToString("0.00"),
            ((double)e.TotalBytesToReceive / 1024 / 1024).ToString("0.00"));
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The Load handler set here starts the download with the url and targetPath stored by the
    /// constructor.
    /// </summary>
    private void InitializeComponent()
    {
        this.lb = new System.Windows.Forms.ProgressBar();
        this.lbl = new System.Windows.Forms.Label();
        this.lblpercent = new System.Windows.Forms.Label();
        this.lblrec = new System.Windows.Forms.Label();
        this.SuspendLayout();
        this.lb.Location = new System.Drawing.Point(12, 76);
        this.lb.Name = "pb1";
        this.lb.Size = new System.Drawing.Size(424, 23);
        this.lb.TabIndex = 0;
        this.lbl.AutoSize = true;
        this.lbl.Location = new System.Drawing.Point(12, 9);
        this.lbl.Name = "lbl_ProgressDownload";
        this.lbl.Size = new System.Drawing.Size(48, 13);
        this.lbl.TabIndex = 1;
        this.lbl.Text = "label1";
        this.lblpercent.AutoSize = true;
        this.lblpercent.Location = new System.Drawing.Point(12, 60);
        this.lblpercent.Name = "lblpercent";
        this.lblpercent.Size = new System.Drawing.Size(15, 13);
        this.lblpercent.TabIndex = 2;
        this.lblpercent.Text = "0%";
        this.lblrec.AutoSize = true;
        this.lblrec.Location = new System.Drawing.Point(12, 32);
        this.lblrec.Name = "lblrec";
        this.lblrec.Size = new System.Drawing.Size(46, 13);
        this.lblrec.TabIndex = 3;
        this.lblrec.Text = "label2";
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(448, 106);
        this.Controls.Add(this.lblrec);
        this.Controls.Add(this.lblpercent);
        this.Controls.Add(this.lbl);
        this.Controls.Add(this.lb);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "fr_download";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Stažení souborů...";
        this.Load += new System.EventHandler((object sender, EventArgs e) => { this.DownloadFile(this.url, this.targetPath); });
        this.ResumeLayout(false);
        this.PerformLayout();
    }

}
