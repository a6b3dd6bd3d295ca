namespace DaltaRa
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.memoExternal = new DevExpress.XtraEditors.MemoEdit();
            this.memoInternal = new DevExpress.XtraEditors.MemoEdit();
            this.memoPositions = new DevExpress.XtraEditors.MemoEdit();
            this.memoResult = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnCheck = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memoExternal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInternal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoPositions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoResult.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoExternal
            // 
            this.memoExternal.Location = new System.Drawing.Point(12, 30);
            this.memoExternal.Name = "memoExternal";
            this.memoExternal.Size = new System.Drawing.Size(637, 49);
            this.memoExternal.TabIndex = 0;
            // 
            // memoInternal
            // 
            this.memoInternal.Location = new System.Drawing.Point(12, 111);
            this.memoInternal.Name = "memoInternal";
            this.memoInternal.Size = new System.Drawing.Size(637, 49);
            this.memoInternal.TabIndex = 1;
            // 
            // memoPositions
            // 
            this.memoPositions.Location = new System.Drawing.Point(12, 192);
            this.memoPositions.Name = "memoPositions";
            this.memoPositions.Size = new System.Drawing.Size(637, 80);
            this.memoPositions.TabIndex = 2;
            // 
            // memoResult
            // 
            this.memoResult.Location = new System.Drawing.Point(12, 330);
            this.memoResult.Name = "memoResult";
            this.memoResult.Size = new System.Drawing.Size(637, 120);
            this.memoResult.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Внешние области (долгота широта,...), круг: долгота широта R<метры>";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 92);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Вырезы:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 173);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Позиции, по одной в строке (долгота широта):";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 311);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Результат:";
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(556, 280);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(93, 23);
            this.btnCheck.TabIndex = 3;
            this.btnCheck.Text = "Проверить";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 462);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.memoResult);
            this.Controls.Add(this.memoPositions);
            this.Controls.Add(this.memoInternal);
            this.Controls.Add(this.memoExternal);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Контрольные зоны пассажиропотока";
            ((System.ComponentModel.ISupportInitialize)(this.memoExternal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInternal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoPositions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoResult.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoExternal;
        private DevExpress.XtraEditors.MemoEdit memoInternal;
        private DevExpress.XtraEditors.MemoEdit memoPositions;
        private DevExpress.XtraEditors.MemoEdit memoResult;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnCheck;
    }
}
