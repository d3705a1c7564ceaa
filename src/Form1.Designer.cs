namespace _3DGenerator
{
    partial class Form1
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.LeftImage = new System.Windows.Forms.PictureBox();
            this.RightImage = new System.Windows.Forms.PictureBox();
            this.BtnStart = new System.Windows.Forms.Button();
            this.BtnStop = new System.Windows.Forms.Button();
            this.IsLInverse = new System.Windows.Forms.CheckBox();
            this.IsRInverse = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.LeftImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightImage)).BeginInit();
            this.SuspendLayout();
            // 
            // LeftImage
            // 
            this.LeftImage.Location = new System.Drawing.Point(12, 41);
            this.LeftImage.Name = "LeftImage";
            this.LeftImage.Size = new System.Drawing.Size(320, 240);
            this.LeftImage.TabIndex = 0;
            this.LeftImage.TabStop = false;
            // 
            // RightImage
            // 
            this.RightImage.Location = new System.Drawing.Point(338, 41);
            this.RightImage.Name = "RightImage";
            this.RightImage.Size = new System.Drawing.Size(320, 240);
            this.RightImage.TabIndex = 1;
            this.RightImage.TabStop = false;
            // 
            // BtnStart
            // 
            this.BtnStart.Location = new System.Drawing.Point(12, 12);
            this.BtnStart.Name = "BtnStart";
            this.BtnStart.Size = new System.Drawing.Size(75, 23);
            this.BtnStart.TabIndex = 2;
            this.BtnStart.Text = "BtnStart";
            this.BtnStart.UseVisualStyleBackColor = true;
            this.BtnStart.Click += new System.EventHandler(this.BtnStart_Click);
            // 
            // BtnStop
            // 
            this.BtnStop.Location = new System.Drawing.Point(93, 12);
            this.BtnStop.Name = "BtnStop";
            this.BtnStop.Size = new System.Drawing.Size(75, 23);
            this.BtnStop.TabIndex = 3;
            this.BtnStop.Text = "BtnStop";
            this.BtnStop.UseVisualStyleBackColor = true;
            this.BtnStop.Click += new System.EventHandler(this.BtnStop_Click);
            // 
            // IsLInverse
            // 
            this.IsLInverse.AutoSize = true;
            this.IsLInverse.Location = new System.Drawing.Point(174, 1);
            this.IsLInverse.Name = "IsLInverse";
            this.IsLInverse.Size = new System.Drawing.Size(81, 17);
            this.IsLInverse.TabIndex = 4;
            this.IsLInverse.Text = "Left inverse";
            this.IsLInverse.UseVisualStyleBackColor = true;
            // 
            // IsRInverse
            // 
            this.IsRInverse.AutoSize = true;
            this.IsRInverse.Location = new System.Drawing.Point(174, 18);
            this.IsRInverse.Name = "IsRInverse";
            this.IsRInverse.Size = new System.Drawing.Size(88, 17);
            this.IsRInverse.TabIndex = 5;
            this.IsRInverse.Text = "Right inverse";
            this.IsRInverse.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 287);
            this.Controls.Add(this.IsRInverse);
            this.Controls.Add(this.IsLInverse);
            this.Controls.Add(this.BtnStop);
            this.Controls.Add(this.BtnStart);
            this.Controls.Add(this.RightImage);
            this.Controls.Add(this.LeftImage);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.LeftImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox LeftImage;
        private System.Windows.Forms.PictureBox RightImage;
        private System.Windows.Forms.Button BtnStart;
        private System.Windows.Forms.Button BtnStop;
        private System.Windows.Forms.CheckBox IsLInverse;
        private System.Windows.Forms.CheckBox IsRInverse;
    }
}
