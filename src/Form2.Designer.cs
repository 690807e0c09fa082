namespace Tape
{
	partial class Form2
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.printPreviewControl = new System.Windows.Forms.PrintPreviewControl();
			this.label1 = new System.Windows.Forms.Label();
			this.casseteLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.copiesNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.printButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.copiesNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// printPreviewControl
			// 
			this.printPreviewControl.AutoZoom = true;
			this.printPreviewControl.Location = new System.Drawing.Point(12, 12);
			this.printPreviewControl.Name = "printPreviewControl";
			this.printPreviewControl.Size = new System.Drawing.Size(600, 440);
			this.printPreviewControl.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(630, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "給紙方法：";
			// 
			// casseteLabel
			// 
			this.casseteLabel.AutoSize = true;
			this.casseteLabel.Location = new System.Drawing.Point(700, 20);
			this.casseteLabel.Name = "casseteLabel";
			this.casseteLabel.Size = new System.Drawing.Size(11, 12);
			this.casseteLabel.TabIndex = 2;
			this.casseteLabel.Text = "-";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(630, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "印刷の向き：";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(700, 48);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(11, 12);
			this.label10.TabIndex = 4;
			this.label10.Text = "-";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(630, 78);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 12);
			this.label3.TabIndex = 5;
			this.label3.Text = "部数：";
			// 
			// copiesNumericUpDown
			// 
			this.copiesNumericUpDown.Location = new System.Drawing.Point(700, 76);
			this.copiesNumericUpDown.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.copiesNumericUpDown.Name = "copiesNumericUpDown";
			this.copiesNumericUpDown.Size = new System.Drawing.Size(60, 19);
			this.copiesNumericUpDown.TabIndex = 6;
			this.copiesNumericUpDown.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// printButton
			// 
			this.printButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.printButton.Location = new System.Drawing.Point(630, 390);
			this.printButton.Name = "printButton";
			this.printButton.Size = new System.Drawing.Size(130, 26);
			this.printButton.TabIndex = 7;
			this.printButton.Text = "印刷";
			this.printButton.UseVisualStyleBackColor = true;
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(630, 424);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(130, 26);
			this.cancelButton.TabIndex = 8;
			this.cancelButton.Text = "キャンセル";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// Form2
			// 
			this.AcceptButton = this.printButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(780, 464);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.printButton);
			this.Controls.Add(this.copiesNumericUpDown);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.casseteLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.printPreviewControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "印刷プレビュー";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
			this.Load += new System.EventHandler(this.Form2_Load);
			((System.ComponentModel.ISupportInitialize)(this.copiesNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		public System.Windows.Forms.PrintPreviewControl printPreviewControl;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label casseteLabel;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.NumericUpDown copiesNumericUpDown;
		private System.Windows.Forms.Button printButton;
		private System.Windows.Forms.Button cancelButton;
	}
}
