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
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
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
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "BtnStart";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(93, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "BtnStop";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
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
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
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
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox IsLInverse;
        private System.Windows.Forms.CheckBox IsRInverse;
    }
}
