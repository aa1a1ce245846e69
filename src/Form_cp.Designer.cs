namespace Birthday_Simulator
{
    partial class Form_cp
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.t_pro = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.t_trial = new System.Windows.Forms.TextBox();
            this.text_b_people = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.t_pmin = new System.Windows.Forms.TextBox();
            this.text_p = new System.Windows.Forms.TextBox();
            this.lab_f = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(624, -1);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(251, 440);
            this.textBox1.TabIndex = 53;
            // 
            // t_pro
            // 
            this.t_pro.Location = new System.Drawing.Point(165, 235);
            this.t_pro.Name = "t_pro";
            this.t_pro.Size = new System.Drawing.Size(100, 26);
            this.t_pro.TabIndex = 52;
            this.t_pro.Text = "1";
            this.t_pro.TextChanged += new System.EventHandler(this.t_pro_TextChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(285, 330);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(108, 32);
            this.button2.TabIndex = 51;
            this.button2.Text = "前に戻る";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(92, 330);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(81, 32);
            this.button1.TabIndex = 50;
            this.button1.Text = "実行";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // t_trial
            // 
            this.t_trial.Location = new System.Drawing.Point(231, 101);
            this.t_trial.Name = "t_trial";
            this.t_trial.Size = new System.Drawing.Size(100, 26);
            this.t_trial.TabIndex = 49;
            this.t_trial.Text = "10000";
            this.t_trial.TextChanged += new System.EventHandler(this.t_trial_TextChanged);
            // 
            // text_b_people
            // 
            this.text_b_people.Location = new System.Drawing.Point(165, 193);
            this.text_b_people.Name = "text_b_people";
            this.text_b_people.Size = new System.Drawing.Size(100, 26);
            this.text_b_people.TabIndex = 48;
            this.text_b_people.Text = "2";
            this.text_b_people.TextChanged += new System.EventHandler(this.text_b_people_TextChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "含まない",
            "含む"});
            this.comboBox1.Location = new System.Drawing.Point(93, 144);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 27);
            this.comboBox1.TabIndex = 47;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(339, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 19);
            this.label9.TabIndex = 56;
            this.label9.Text = "～";
            // 
            // t_pmin
            // 
            this.t_pmin.Location = new System.Drawing.Point(233, 59);
            this.t_pmin.Name = "t_pmin";
            this.t_pmin.Size = new System.Drawing.Size(100, 26);
            this.t_pmin.TabIndex = 55;
            this.t_pmin.Text = "2";
            this.t_pmin.TextChanged += new System.EventHandler(this.t_pmin_TextChanged);
            // 
            // text_p
            // 
            this.text_p.Location = new System.Drawing.Point(372, 59);
            this.text_p.Name = "text_p";
            this.text_p.Size = new System.Drawing.Size(100, 26);
            this.text_p.TabIndex = 54;
            this.text_p.Text = "100";
            this.text_p.TextChanged += new System.EventHandler(this.text_p_TextChanged);
            // 
            // lab_f
            // 
            this.lab_f.AutoSize = true;
            this.lab_f.Location = new System.Drawing.Point(104, 285);
            this.lab_f.Name = "lab_f";
            this.lab_f.Size = new System.Drawing.Size(161, 19);
            this.lab_f.TabIndex = 57;
            this.lab_f.Text = "(自動生成されます）";
            // 
            // Form_cp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 435);
            this.Controls.Add(this.lab_f);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.t_pmin);
            this.Controls.Add(this.text_p);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.t_pro);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.t_trial);
            this.Controls.Add(this.text_b_people);
            this.Controls.Add(this.comboBox1);
            this.Margin = new System.Windows.Forms.Padding(22, 21, 22, 21);
            this.Name = "Form_cp";
            this.Text = "Form_cp";
            this.Load += new System.EventHandler(this.Form_cp_Load);
            this.Controls.SetChildIndex(this.comboBox1, 0);
            this.Controls.SetChildIndex(this.text_b_people, 0);
            this.Controls.SetChildIndex(this.t_trial, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.Controls.SetChildIndex(this.t_pro, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.text_p, 0);
            this.Controls.SetChildIndex(this.t_pmin, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.lab_f, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox t_pro;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox t_trial;
        private System.Windows.Forms.TextBox text_b_people;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox t_pmin;
        private System.Windows.Forms.TextBox text_p;
        private System.Windows.Forms.Label lab_f;
    }
}
