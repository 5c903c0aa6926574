/*
 * Edits one repair row. The first constructor starts a new row tied to the selected asset, and the
 * second loads an existing row and copies it into the controls. buttonOK copies every control
 * back, saves and closes with OK, while Cancel closes without saving.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// A repair of the selected item: a new one, or the one whose key is given. OK saves it and
	/// answers DialogResult.OK. Problem and solution are kept as text bytes, as ApplicationModel
	/// keeps text.
	/// </summary>
	public class RepairItemForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The row being edited; created by either constructor and saved by buttonOK_Click.
		/// </summary>
		private TelreRo.HomeManager.BLL.Repair repair;
		private System.Windows.Forms.Label labelRepairDate;
		private System.Windows.Forms.DateTimePicker dtRepairDate;
		private System.Windows.Forms.Label labelProblemDate;
		private System.Windows.Forms.DateTimePicker dtProblemDate;
		private System.Windows.Forms.Label labelProblem;
		private System.Windows.Forms.TextBox txtProblem;
		private System.Windows.Forms.Label labelSolution;
		private System.Windows.Forms.TextBox txtSolution;
		private System.Windows.Forms.Label labelMaterials;
		private System.Windows.Forms.TextBox txtMaterials;
		private System.Windows.Forms.Label labelMaterialCost;
		private System.Windows.Forms.TextBox txtMaterialCost;
		private System.Windows.Forms.Label labelLaborCost;
		private System.Windows.Forms.TextBox txtLaborCost;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.ComponentModel.Container components = null;

		public RepairItemForm()
		{
			InitializeComponent();
			// SelectedAssetID is read when the form is built, so a later change of selection does
			// not move this repair.
			this.repair = new TelreRo.HomeManager.BLL.Repair();
			this.repair.AddNew();
			this.repair.Asset_ID = ApplicationModel.SelectedAssetID;
		}

		public RepairItemForm(int repairID)
		{
			InitializeComponent();
			this.repair = new TelreRo.HomeManager.BLL.Repair();
			this.repair.LoadByPrimaryKey(repairID);
			// Dates are copied only when set; otherwise the pickers keep their starting value,
			// which OK then saves.
			if (this.repair.s_RepairDate.Length > 0) this.dtRepairDate.Value = this.repair.RepairDate;
			if (this.repair.s_ProblemDate.Length > 0) this.dtProblemDate.Value = this.repair.ProblemDate;
			this.txtProblem.Text = ApplicationModel.ConvertByteArrayToString(this.repair.Problem);
			this.txtSolution.Text = ApplicationModel.ConvertByteArrayToString(this.repair.Solution);
			// Trailing spaces are removed before the text is shown.
			this.txtMaterials.Text = this.repair.Materials.TrimEnd();
			// Costs go through their string form, so a blank cost stays blank in the box.
			this.txtMaterialCost.Text = this.repair.s_MaterialCost;
			this.txtLaborCost.Text = this.repair.s_LaborCost;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.labelRepairDate = new System.Windows.Forms.Label();
			this.dtRepairDate = new System.Windows.Forms.DateTimePicker();
			this.labelProblemDate = new System.Windows.Forms.Label();
			this.dtProblemDate = new System.Windows.Forms.DateTimePicker();
			this.labelProblem = new System.Windows.Forms.Label();
			this.txtProblem = new System.Windows.Forms.TextBox();
			this.labelSolution = new System.Windows.Forms.Label();
			this.txtSolution = new System.Windows.Forms.TextBox();
			this.labelMaterials = new System.Windows.Forms.Label();
			this.txtMaterials = new System.Windows.Forms.TextBox();
			this.labelMaterialCost = new System.Windows.Forms.Label();
			this.txtMaterialCost = new System.Windows.Forms.TextBox();
			this.labelLaborCost = new System.Windows.Forms.Label();
			this.txtLaborCost = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labels at x 12, fields at x 112
			// 
			this.labelRepairDate.Location = new System.Drawing.Point(12, 16);
			this.labelRepairDate.Size = new System.Drawing.Size(96, 16);
			this.labelRepairDate.Text = "Repair date";
			this.dtRepairDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtRepairDate.Location = new System.Drawing.Point(112, 12);
			this.dtRepairDate.Name = "dtRepairDate";
			this.dtRepairDate.Size = new System.Drawing.Size(120, 20);
			this.dtRepairDate.TabIndex = 0;
			this.labelProblemDate.Location = new System.Drawing.Point(12, 40);
			this.labelProblemDate.Size = new System.Drawing.Size(96, 16);
			this.labelProblemDate.Text = "Problem date";
			this.dtProblemDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtProblemDate.Location = new System.Drawing.Point(112, 36);
			this.dtProblemDate.Name = "dtProblemDate";
			this.dtProblemDate.Size = new System.Drawing.Size(120, 20);
			this.dtProblemDate.TabIndex = 1;
			this.labelProblem.Location = new System.Drawing.Point(12, 64);
			this.labelProblem.Size = new System.Drawing.Size(96, 16);
			this.labelProblem.Text = "Problem";
			this.txtProblem.Location = new System.Drawing.Point(112, 60);
			this.txtProblem.Multiline = true;
			this.txtProblem.Name = "txtProblem";
			this.txtProblem.Size = new System.Drawing.Size(296, 56);
			this.txtProblem.TabIndex = 2;
			this.labelSolution.Location = new System.Drawing.Point(12, 124);
			this.labelSolution.Size = new System.Drawing.Size(96, 16);
			this.labelSolution.Text = "Solution";
			this.txtSolution.Location = new System.Drawing.Point(112, 120);
			this.txtSolution.Multiline = true;
			this.txtSolution.Name = "txtSolution";
			this.txtSolution.Size = new System.Drawing.Size(296, 56);
			this.txtSolution.TabIndex = 3;
			this.labelMaterials.Location = new System.Drawing.Point(12, 184);
			this.labelMaterials.Size = new System.Drawing.Size(96, 16);
			this.labelMaterials.Text = "Materials";
			this.txtMaterials.Location = new System.Drawing.Point(112, 180);
			this.txtMaterials.MaxLength = 255;
			this.txtMaterials.Name = "txtMaterials";
			this.txtMaterials.Size = new System.Drawing.Size(296, 20);
			this.txtMaterials.TabIndex = 4;
			this.labelMaterialCost.Location = new System.Drawing.Point(12, 208);
			this.labelMaterialCost.Size = new System.Drawing.Size(96, 16);
			this.labelMaterialCost.Text = "Material cost";
			this.txtMaterialCost.Location = new System.Drawing.Point(112, 204);
			this.txtMaterialCost.Name = "txtMaterialCost";
			this.txtMaterialCost.Size = new System.Drawing.Size(120, 20);
			this.txtMaterialCost.TabIndex = 5;
			this.labelLaborCost.Location = new System.Drawing.Point(12, 232);
			this.labelLaborCost.Size = new System.Drawing.Size(96, 16);
			this.labelLaborCost.Text = "Labor cost";
			this.txtLaborCost.Location = new System.Drawing.Point(112, 228);
			this.txtLaborCost.Name = "txtLaborCost";
			this.txtLaborCost.Size = new System.Drawing.Size(120, 20);
			this.txtLaborCost.TabIndex = 6;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(252, 264);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.TabIndex = 7;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(336, 264);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.TabIndex = 8;
			this.buttonCancel.Text = "Cancel";
			// 
			// RepairItemForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(420, 300);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.labelRepairDate, this.dtRepairDate,
																		  this.labelProblemDate, this.dtProblemDate,
																		  this.labelProblem, this.txtProblem,
																		  this.labelSolution, this.txtSolution,
																		  this.labelMaterials, this.txtMaterials,
																		  this.labelMaterialCost, this.txtMaterialCost,
																		  this.labelLaborCost, this.txtLaborCost,
																		  this.buttonOK, this.buttonCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RepairItemForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Repair";
			this.ResumeLayout(false);
		}
		#endregion

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Both dates are always written from the pickers, even for a repair that was loaded
			// without them.
			this.repair.RepairDate = this.dtRepairDate.Value;
			this.repair.ProblemDate = this.dtProblemDate.Value;
			this.repair.Problem = ApplicationModel.ConvertStringToByteArray(this.txtProblem.Text);
			this.repair.Solution = ApplicationModel.ConvertStringToByteArray(this.txtSolution.Text);
			this.repair.Materials = this.txtMaterials.Text;
			// Costs are set through the string setters, so the text box contents reach the row as
			// typed.
			this.repair.s_MaterialCost = this.txtMaterialCost.Text;
			this.repair.s_LaborCost = this.txtLaborCost.Text;
			this.repair.Save();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
