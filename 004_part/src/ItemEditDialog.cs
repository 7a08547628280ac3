/*
 * A fixed-size WinForms dialog that either creates a new record or edits an existing one, chosen
 * by recordId: -1 means create, and any other value is the id given to the edit constructor. Both
 * constructors build the controls, fill the combo box from a parameterized SQLite query, and then
 * set the header text and window icon. The edit constructor also copies the passed values into the
 * fields. Saving validates the fields through the ErrorProvider. It then either checks for a
 * duplicate key and inserts, or runs a history query and an update inside one transaction. Finally
 * it logs the action and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using tpv;
using System.Drawing.Drawing2D;
using TpvControls;
using System.Collections.Generic;

public sealed class ItemEditDialog : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private TpvControls.MyTextBox txtTotalCost;
	private TpvControls.MyTextBox txtLaborCost;
	private TpvControls.MyTextBox txtMachineCost;
	private TpvControls.MyTextBox txtToolCost;
	private ImageList imageList;
	private TpvControls.MyTextBox txtToolName;
	private ErrorProvider errorProvider;
	private TpvControls.MyTextBox txtActivity;
	private TpvControls.MyTextBox txtToolType;
	private TpvControls.MylblGradient lblHeader;
	private TpvControls.MyButton btnCancel;
	private Label lblTotalCost;
	private TpvControls.MyButton btnSave;
	private Label lblLaborCost;
	private Label lblMachineCost;
	private Label lblToolCost;
	private Label lblToolName;
	private Label lblActivity;
	private Label lblToolType;
	private TpvControls.MyComboBox cmbMachinability;
	private Label lblMachinability;
	/// <summary>
	/// The value -1 marks a new record. SaveButton_Click branches on it to pick insert or update,
	/// and skips the tool type and activity checks for any other value.
	/// </summary>
	private int recordId=-1;

	public ItemEditDialog()
	{
		// This must run first, because LoadCategories writes to cmbMachinability, which is created
		// here.
		InitializeComponent();
		//	naplní combo daty
		LoadCategories(2);
		lblHeader.Text=TextTable.fc(1670993936);
		Icon=Icon.FromHandle(((Bitmap)imageList.Images[2]).GetHicon());
	}

	/// <summary>
	/// Numeric strings have '.' replaced by ',' before display, so "12.5" is shown as "12,5". The
	/// total is only trimmed. Tool type and activity are disabled because the update statement
	/// never writes them.
	/// </summary>
	public ItemEditDialog(int inID,string inDruhObrobitelstvi,string inTypNastroje,string inCinnost,string inNazevNastroje,string inCenaNastroje,string inCenaMachomu,string inCenaLidem,string inCenaCeloker)
	{
		InitializeComponent();
		//	naplní combo daty
		LoadCategories(2);
		recordId=inID;
		// This is set after LoadCategories, so the passed value replaces whatever the data binding
		// selected.
		cmbMachinability.Text=inDruhObrobitelstvi;
		txtToolType.Text=inTypNastroje;
		txtActivity.Text=inCinnost;
		txtToolName.Text=inNazevNastroje.Trim().Replace('.',',');
		txtToolCost.Text=inCenaNastroje.Replace('.',',');
		txtMachineCost.Text=inCenaMachomu.Replace('.',',');
		txtLaborCost.Text=inCenaLidem.Replace('.',',');
		txtTotalCost.Text=inCenaCeloker.Trim();

		lblHeader.Text=TextTable.fc(1670994007);
		txtToolType.Enabled=false;
		txtActivity.Enabled=false;
		Icon=Icon.FromHandle(((Bitmap)imageList.Images[3]).GetHicon());
	}

	/// <summary>
	/// Binds the query result as the combo's DataSource and displays its first column. The
	/// non-empty values of that column are also copied into a Suggest autocomplete list, so rows
	/// with null or empty first cells stay bound but are never suggested. With zero rows the combo
	/// is bound but autocomplete is left unset. Exceptions go to ErrToLog and do not propagate, so
	/// the constructor still completes.
	/// </summary>
	public void LoadCategories(int inPasekZasobniku)
	{
		try
		{
			tpv.AdoSQLite sqlite=new tpv.AdoSQLite();
			sqlite.SetQuery=TextTable.fc(1670994036);
			sqlite.AddParameter(TextTable.fc(1670994204),inPasekZasobniku);
			List<string> list=new List<string>();
			//	naplní data do comba
			DataTable dataTable=sqlite.ReturnDataTable();
			cmbMachinability.DataSource=dataTable;
			cmbMachinability.DisplayMember=dataTable.Columns[0].ColumnName.ToString();
			
			if(dataTable.Rows.Count>0)
			{
				for(int i=0;i<dataTable.Rows.Count;i++)
				{
					string item=dataTable.Rows[i][0].ToString();
					if(!string.IsNullOrEmpty(item))
						list.Add(item);
				}
				
				string[] array=list.ToArray();
				AutoCompleteStringCollection autoCompleteStringCollection=new AutoCompleteStringCollection();
				autoCompleteStringCollection.AddRange(array);
				if(autoCompleteStringCollection.Count>0)
				{
					cmbMachinability.AutoCompleteSource=AutoCompleteSource.CustomSource;
					cmbMachinability.AutoCompleteCustomSource=autoCompleteStringCollection;
					cmbMachinability.AutoCompleteMode=AutoCompleteMode.Suggest;
				}
			}
			
		}
		catch(Exception ex)
		{
			new ErrToLog(ex,true,TextTable.fc(1670994183));
		}
	}

	/// <summary>
	/// Every check runs even after one fails, so all bad fields are marked at once. num counts the
	/// failures, and any non-zero count returns before the database is touched. The four cost boxes
	/// may be empty but must pass IsDouble when filled. The total only has to be non-empty.
	/// </summary>
	private void SaveButton_Click(object sender,System.EventArgs e)
	{
		errorProvider.Clear();
		int num=0;
			
		// Tool type and activity are required only when creating, since editing leaves them
		// unchanged.
		if(recordId==-1)
		{
			if(txtToolType.Text.Trim()==string.Empty)
			{
				errorProvider.SetError(txtToolType,TextTable.fc(1670994208));
				num++;
			}
			if(txtActivity.Text.Trim()==string.Empty)
			{
				errorProvider.SetError(txtActivity,TextTable.fc(1670994244));
				num++;
			}
		}

		if(cmbMachinability.Text.Trim()==string.Empty)
		{
			errorProvider.SetError(cmbMachinability,TextTable.fc(1670994288));
			num++;
		}
		if(txtToolName.Text.Trim()!=string.Empty&&!tpv.fce.IsDouble(txtToolName.Text.Trim()))
		{
			errorProvider.SetError(txtToolName,TextTable.fc(1670994329));
			num++;
		}
		if(txtToolCost.Text.Trim()!=string.Empty&&!tpv.fce.IsDouble(txtToolCost.Text.Trim()))
		{
			errorProvider.SetError(txtToolCost,TextTable.fc(1670994329));
			num++;
		}
		if(txtMachineCost.Text.Trim()!=string.Empty&&!tpv.fce.IsDouble(txtMachineCost.Text.Trim()))
		{
			errorProvider.SetError(txtMachineCost,TextTable.fc(1670994329));
			num++;
		}
		if(txtLaborCost.Text.Trim()!=string.Empty&&!tpv.fce.IsDouble(txtLaborCost.Text.Trim()))
		{
			errorProvider.SetError(txtLaborCost,TextTable.fc(1670994329));
			num++;
		}
		if(txtTotalCost.Text.Trim()==string.Empty)
		{
			errorProvider.SetError(txtTotalCost,TextTable.fc(1670992097));
			num++;
		}
		if(num>0)
			return;
		tpv.AdoSQLite sqlite=new tpv.AdoSQLite();
		
		if(recordId==-1)
		{
			try
			{
				//	zjištění existence záznamu
				sqlite.SetQuery=TextTable.fc(1670994386);
				sqlite.AddParameter(TextTable.fc(1670994487),txtToolType.Text.Trim());
				sqlite.AddParameter(TextTable.fc(1670994488),txtActivity.Text.Trim());
				// A count above zero means the pair already exists. The error is shown on the tool
				// type box and the dialog stays open.
				int num2=sqlite.ReturnIntOneValue();
				if(num2>0)
				{
					errorProvider.SetError(txtToolType,TextTable.fc(1670994465));
					return;
				}
				
				//	nový záznam
				sqlite=new tpv.AdoSQLite();
				sqlite.SetQuery=TextTable.fc(1670992143);
				sqlite.AddParameter(TextTable.fc(1670994910),cmbMachinability.Text.Trim());
				sqlite.AddParameter(TextTable.fc(1670994881),txtToolType.Text.Trim());
				sqlite.AddParameter(TextTable.fc(1670994941),txtActivity.Text.Trim());
				sqlite.AddParameterAsDouble(TextTable.fc(1670994913),txtToolName.Text);
				sqlite.AddParameterAsDouble(TextTable.fc(1670994975),txtToolCost.Text);
				sqlite.AddParameterAsDouble(TextTable.fc(1670994997),txtMachineCost.Text);
				sqlite.AddParameterAsDouble(TextTable.fc(1670994978),txtLaborCost.Text);
				sqlite.AddParameter(TextTable.fc(1670995039),txtTotalCost.Text.Trim());
				// The timestamp, machine name, OS user and application logon name are stored with
				// each insert and update.
				sqlite.AddParameter(TextTable.fc(1670995051),DateTime.Now);
				sqlite.AddParameter(TextTable.fc(1670995096),Environment.MachineName);
				sqlite.AddParameter(TextTable.fc(1670995083),Environment.UserName);
				sqlite.AddParameter(TextTable.fc(1670995131),tpv.App.LogonName);
				sqlite.ExecuteCommand();
				
				//	log zpráva pro nový záznam
				tpv.log log1=new log(this.Text,24,6,recordId);
				log1.UlozitLog();
				DialogResult=DialogResult.OK;
				Close();
				return;
			}
			catch(Exception ex)
			{
				// On failure only the message is shown, and the dialog stays open with
				// DialogResult unchanged.
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return;
			}
		}
		//	modifikace záznamu
		try
		{
			// The history query runs before the update, inside the transaction that
			// ConfirmTransaction commits after both. An exception in either step calls
			// RejectTransaction and leaves the dialog open.
			sqlite.SetQuery=tpv.fce.GetQueryForSaveHistory(TextTable.fc(1670995156));
			sqlite.AddParameter(TextTable.fc(1670995149),recordId);
			sqlite.ExcecuteCommandTransaction();
			
			sqlite.SetQuery=TextTable.fc(1670992441);
			sqlite.AddParameter(TextTable.fc(1670995149),recordId);
			sqlite.AddParameter(TextTable.fc(1670994910),cmbMachinability.Text.Trim());
			sqlite.AddParameterAsDouble(TextTable.fc(1670994913),txtToolName.Text);
			sqlite.AddParameterAsDouble(TextTable.fc(1670994975),txtToolCost.Text);
			sqlite.AddParameterAsDouble(TextTable.fc(1670994997),txtMachineCost.Text);
			sqlite.AddParameterAsDouble(TextTable.fc(1670994978),txtLaborCost.Text);
			sqlite.AddParameter(TextTable.fc(1670995039),txtTotalCost.Text.Trim());
			sqlite.AddParameter(TextTable.fc(1670995051),DateTime.Now);
			sqlite.AddParameter(TextTable.fc(1670995096),Environment.MachineName);
			sqlite.AddParameter(TextTable.fc(1670995083),Environment.UserName);
			sqlite.AddParameter(TextTable.fc(1670995131),tpv.App.LogonName);
			sqlite.ExcecuteCommandTransaction();
			sqlite.ConfirmTransaction();
			
			//	log zpráva modifikace záznamu
			tpv.log log1=new log(this.Text,24,5,recordId);
			log1.UlozitLog();
			DialogResult=DialogResult.OK;
			Close();
			return;
		}
		catch(Exception ex)
		{
			sqlite.RejectTransaction();
			System.Windows.Forms.MessageBox.Show(ex.Message);
			return;
		}
	}
	
	/// <summary>
	/// components owns imageList and errorProvider, so they are disposed only on explicit disposal,
	/// not from a finalizer.
	/// </summary>
	protected override void Dispose(bool a)
	{
		if(a&&components!=null)
			components.Dispose();
		base.Dispose(a);
	}

	/// <summary>
	/// Tab order runs from 0 at the combo down the fields to Save at 8 and Cancel at 9.
	/// AcceptButton maps Enter to Save, and CancelButton maps Esc to Cancel, which returns
	/// DialogResult.Cancel.
	/// </summary>
	private void InitializeComponent()
	{
		components=new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager componentResourceManager=new System.ComponentModel.ComponentResourceManager(typeof(ItemEditDialog));
		txtTotalCost=new TpvControls.MyTextBox();
		txtLaborCost=new TpvControls.MyTextBox();
		txtMachineCost=new TpvControls.MyTextBox();
		txtToolCost=new TpvControls.MyTextBox();
		imageList=new ImageList(components);
		txtToolName=new TpvControls.MyTextBox();
		errorProvider=new ErrorProvider(components);
		txtActivity=new TpvControls.MyTextBox();
		txtToolType=new TpvControls.MyTextBox();
		lblHeader=new TpvControls.MylblGradient();
		btnCancel=new TpvControls.MyButton();
		lblTotalCost=new Label();
		btnSave=new TpvControls.MyButton();
		lblLaborCost=new Label();
		lblMachineCost=new Label();
		lblToolCost=new Label();
		lblToolName=new Label();
		lblActivity=new Label();
		lblToolType=new Label();
		cmbMachinability=new TpvControls.MyComboBox();
		lblMachinability=new Label();
		((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
		SuspendLayout();
		txtTotalCost.BorderColor=System.Drawing.Color.Black;
		txtTotalCost.BorderStyle=BorderStyle.FixedSingle;
		txtTotalCost.EnableNegativeNumber=false;
		txtTotalCost.InputType=TpvControls.MyTextBox.InputTypeEnum.Normal;
		txtTotalCost.Location=new System.Drawing.Point(116,248);
		txtTotalCost.Name=TextTable.fc(1670995801);
		txtTotalCost.Size=new System.Drawing.Size(156,20);
		txtTotalCost.TabIndex=7;
		txtTotalCost.TextAlign=HorizontalAlignment.Right;
		txtTotalCost.UseAsNumericTextBox=false;
		txtTotalCost.WaterMarkColor=System.Drawing.Color.Gray;
		txtTotalCost.WaterMarkText=string.Empty;
		txtLaborCost.BorderColor=System.Drawing.Color.Black;
		txtLaborCost.BorderStyle=BorderStyle.FixedSingle;
		txtLaborCost.EnableNegativeNumber=false;
		txtLaborCost.InputType=TpvControls.MyTextBox.InputTypeEnum.Normal;
		txtLaborCost.Location=new System.Drawing.Point(116,222);
		txtLaborCost.Name=TextTable.fc(1670995716);
		txtLaborCost.Size=new System.Drawing.Size(156,20);
		txtLaborCost.TabIndex=6;
		txtLaborCost.TextAlign=HorizontalAlignment.Right;
		txtLaborCost.UseAsNumericTextBox=true;
		txtLaborCost.WaterMarkColor=System.Drawing.Color.Gray;
		txtLaborCost.WaterMarkText=string.Empty;
		txtMachineCost.BorderColor=System.Drawing.Color.Black;
		txtMachineCost.BorderStyle=BorderStyle.FixedSingle;
		txtMachineCost.EnableNegativeNumber=false;
		txtMachineCost.InputType=TpvControls.MyTextBox.InputTypeEnum.Normal;
		txtMachineCost.Location=new System.Drawing.Point(116,196);
		txtMachineCost.Name=TextTable.fc(1670995663);
		txtMachineCost.Size=new System.Drawing.Size(156,20);
		txtMachineCost.TabIndex=5;
		txtMachineCost.TextAlign=HorizontalAlignment.Right;
		txtMachineCost.UseAsNumericTextBox=true;
		txtMachineCost.WaterMarkColor=System.Drawing.Color.Gray;
		txtMachineCost.WaterMarkText=string.Empty;
		txtToolCost.BorderColor=System.Drawing.Color.Black;
		txtToolCost.BorderStyle=BorderStyle.FixedSingle;
		txtToolCost.EnableNegativeNumber=false;
		txtToolCost.InputType=TpvControls.MyTextBox.InputTypeEnum.Normal;
		txtToolCost.Location=new System.Drawing.Point(116,170);
		txtToolCost.Name=TextTable.fc(1670995634);
		txtToolCost.Size=new System.Drawing.Size(156,20);
		txtToolCost.TabIndex=4;
		txtToolCost.TextAlign=HorizontalAlignment.Right;
		txtToolCost.UseAsNumericTextBox=true;
		txtToolCost.WaterMarkColor=System.Drawing.Color.Gray;
		txtToolCost.WaterMarkText=string.Empty;
		imageList.ImageStream=(ImageListStreamer)componentResourceManager.GetObject(TextTable.fc(1670991924));
		imageList.TransparentColor=System.Drawing.Color.Transparent;
		imageList.Images.SetKeyName(0,TextTable.fc(1670991913));
		imageList.Images.SetKeyName(1,TextTable.fc(1670991960));
		imageList.Images.SetKeyName(2,TextTable.fc(1670991946));
		imageList.Images.SetKeyName(3,TextTable.fc(1670991973));
		txtToolName.BorderColor=System.Drawing.Color.Black;
		txtToolName.BorderStyle=BorderStyle.FixedSingle;
		txtToolName.EnableNegativeNumber=false;
		txtToolName.InputType=TpvControls.MyTextBox.InputTypeEnum.Normal;
		txtToolName.Location=new System.Drawing.Point(116,144);
		txtToolName.Name=TextTable.fc(1670995557);
		txtToolName.Size=new System.Drawing.Size(156,20);
		txtToolName.TabIndex=3;
		txtToolName.TextAlign=HorizontalAlignment.Right;
		txtToolName.UseAsNumericTextBox=true;
		txtToolName.WaterMarkColor=System.Drawing.Color.Gray;
		txtToolName.WaterMarkText=string.Empty;
		errorProvider.ContainerControl=this;
		txtActivity.BorderColor=System.Drawing.Color.Black;
		txtActivity.BorderStyle=BorderStyle.FixedSingle;
		txtActivity.EnableNegativeNumber=false;
		txtActivity.InputType=TpvControls.MyTextBox.InputTypeEnum.Normal;
		txtActivity.Location=new System.Drawing.Point(116,118);
		txtActivity.Name=TextTable.fc(1670995541);
		txtActivity.Size=new System.Drawing.Size(156,20);
		txtActivity.TabIndex=2;
		txtActivity.TextAlign=HorizontalAlignment.Right;
		txtActivity.UseAsNumericTextBox=false;
		txtActivity.WaterMarkColor=System.Drawing.Color.Gray;
		txtActivity.WaterMarkText=string.Empty;
		txtToolType.BorderColor=System.Drawing.Color.Black;
		txtToolType.BorderStyle=BorderStyle.FixedSingle;
		txtToolType.EnableNegativeNumber=false;
		txtToolType.InputType=TpvControls.MyTextBox.InputTypeEnum.Normal;
		txtToolType.Location=new System.Drawing.Point(116,92);
		txtToolType.Name=TextTable.fc(1670995435);
		txtToolType.Size=new System.Drawing.Size(156,20);
		txtToolType.TabIndex=1;
		txtToolType.TextAlign=HorizontalAlignment.Right;
		txtToolType.UseAsNumericTextBox=false;
		txtToolType.WaterMarkColor=System.Drawing.Color.Gray;
		txtToolType.WaterMarkText=string.Empty;
		lblHeader.Barva1=System.Drawing.Color.DimGray;
		lblHeader.Barva2=System.Drawing.Color.Black;
		lblHeader.BarvaPera=System.Drawing.Color.Black;
		lblHeader.Dock=DockStyle.Top;
		lblHeader.Font=new System.Drawing.Font(TextTable.fc(1670995935),11.25f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,238);
		lblHeader.ForeColor=System.Drawing.Color.White;
		lblHeader.LinGradMode=System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		lblHeader.Location=new System.Drawing.Point(0,0);
		lblHeader.Name=TextTable.fc(1670995954);
		lblHeader.Size=new System.Drawing.Size(406,46);
		lblHeader.TabIndex=65;
		lblHeader.Text=TextTable.fc(1670995954);
		lblHeader.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
		btnCancel.BackColor=System.Drawing.Color.Gainsboro;
		btnCancel.DialogResult=DialogResult.Cancel;
		btnCancel.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
		btnCancel.ImageIndex=1;
		btnCancel.ImageList=imageList;
		btnCancel.Location=new System.Drawing.Point(293,245);
		btnCancel.Name=TextTable.fc(1670995951);
		btnCancel.RoundCorners=TpvControls.Corners.All;
		btnCancel.Size=new System.Drawing.Size(101,23);
		btnCancel.TabIndex=9;
		btnCancel.Text=TextTable.fc(1670991903);
		btnCancel.Click+= new System.EventHandler((object sender,System.EventArgs e) =>
		{
			Close();
		});
		lblTotalCost.AutoSize=true;
		lblTotalCost.Location=new System.Drawing.Point(20,250);
		lblTotalCost.Name=TextTable.fc(1670995767);
		lblTotalCost.Size=new System.Drawing.Size(69,13);
		lblTotalCost.TabIndex=64;
		lblTotalCost.Text=TextTable.fc(1670992677);
		btnSave.BackColor=System.Drawing.Color.Gainsboro;
		btnSave.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
		btnSave.ImageIndex=0;
		btnSave.ImageList=imageList;
		btnSave.Location=new System.Drawing.Point(293,214);
		btnSave.Name=TextTable.fc(1670992023);
		btnSave.RoundCorners=TpvControls.Corners.All;
		btnSave.Size=new System.Drawing.Size(101,23);
		btnSave.TabIndex=8;
		btnSave.Text=TextTable.fc(1670992027);
		btnSave.Click+=  SaveButton_Click;
		lblLaborCost.AutoSize=true;
		lblLaborCost.Location=new System.Drawing.Point(20,224);
		lblLaborCost.Name=TextTable.fc(1670995706);
		lblLaborCost.Size=new System.Drawing.Size(76,13);
		lblLaborCost.TabIndex=63;
		lblLaborCost.Text=TextTable.fc(1670995688);
		lblMachineCost.AutoSize=true;
		lblMachineCost.Location=new System.Drawing.Point(20,198);
		lblMachineCost.Name=TextTable.fc(1670995629);
		lblMachineCost.Size=new System.Drawing.Size(76,13);
		lblMachineCost.TabIndex=56;
		lblMachineCost.Text=TextTable.fc(1670995667);
		lblToolCost.AutoSize=true;
		lblToolCost.Location=new System.Drawing.Point(20,172);
		lblToolCost.Name=TextTable.fc(1670995600);
		lblToolCost.Size=new System.Drawing.Size(86,13);
		lblToolCost.TabIndex=57;
		lblToolCost.Text=TextTable.fc(1670995589);
		lblToolName.AutoSize=true;
		lblToolName.Location=new System.Drawing.Point(20,146);
		lblToolName.Name=TextTable.fc(1670995547);
		lblToolName.Size=new System.Drawing.Size(86,13);
		lblToolName.TabIndex=60;
		lblToolName.Text=TextTable.fc(1670995528);
		lblActivity.AutoSize=true;
		lblActivity.Location=new System.Drawing.Point(20,120);
		lblActivity.Name=TextTable.fc(1670995517);
		lblActivity.Size=new System.Drawing.Size(29,13);
		lblActivity.TabIndex=59;
		lblActivity.Text=TextTable.fc(1670995490);
		lblToolType.AutoSize=true;
		lblToolType.Location=new System.Drawing.Point(20,94);
		lblToolType.Name=TextTable.fc(1670995483);
		lblToolType.Size=new System.Drawing.Size(38,13);
		lblToolType.TabIndex=58;
		lblToolType.Text=TextTable.fc(1670995464);
		cmbMachinability.BorderColor=System.Drawing.Color.Black;
		cmbMachinability.BorderStyle=ButtonBorderStyle.Solid;
		cmbMachinability.CrossDisabled=false;
		cmbMachinability.FormattingEnabled=true;
		cmbMachinability.Location=new System.Drawing.Point(116,65);
		cmbMachinability.Name=TextTable.fc(1670992048);
		cmbMachinability.Size=new System.Drawing.Size(156,21);
		cmbMachinability.TabIndex=0;
		lblMachinability.AutoSize=true;
		lblMachinability.Location=new System.Drawing.Point(20,68);
		lblMachinability.Name=TextTable.fc(1670992034);
		lblMachinability.Size=new System.Drawing.Size(54,13);
		lblMachinability.TabIndex=67;
		lblMachinability.Text=TextTable.fc(1670992087);
		AcceptButton=btnSave;
		AutoScaleDimensions=new System.Drawing.SizeF(6f,13f);
		AutoScaleMode=AutoScaleMode.Font;
		CancelButton=btnCancel;
		ClientSize=new System.Drawing.Size(406,279);
		Controls.Add(cmbMachinability);
		Controls.Add(lblMachinability);
		Controls.Add(txtTotalCost);
		Controls.Add(txtLaborCost);
		Controls.Add(txtMachineCost);
		Controls.Add(txtToolCost);
		Controls.Add(txtToolName);
		Controls.Add(txtActivity);
		Controls.Add(txtToolType);
		Controls.Add(lblHeader);
		Controls.Add(btnCancel);
		Controls.Add(lblTotalCost);
		Controls.Add(btnSave);
		Controls.Add(lblLaborCost);
		Controls.Add(lblMachineCost);
		Controls.Add(lblToolCost);
		Controls.Add(lblToolName);
		Controls.Add(lblActivity);
		Controls.Add(lblToolType);
		FormBorderStyle=FormBorderStyle.FixedSingle;
		MaximizeBox=false;
		MinimizeBox=false;
		Name=TextTable.fc(1670992721);
		ShowIcon=false;
		ShowInTaskbar=false;
		Text=TextTable.fc(1670994007);
		((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
