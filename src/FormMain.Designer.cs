namespace loto6
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridData = new System.Windows.Forms.DataGridView();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pictureKekka = new System.Windows.Forms.PictureBox();
            this.listKekka = new System.Windows.Forms.ListBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.labelKosuu = new System.Windows.Forms.Label();
            this.numKosuu = new System.Windows.Forms.NumericUpDown();
            this.labelKotei = new System.Windows.Forms.Label();
            this.textKotei = new System.Windows.Forms.TextBox();
            this.labelNozoku = new System.Windows.Forms.Label();
            this.textNozoku = new System.Windows.Forms.TextBox();
            this.labelGoukei = new System.Windows.Forms.Label();
            this.numMin = new System.Windows.Forms.NumericUpDown();
            this.numMax = new System.Windows.Forms.NumericUpDown();
            this.buttonYosou = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gridData
            // 
            this.gridData.Location = new System.Drawing.Point(12, 12);
            this.gridData.Name = "gridData";
            this.gridData.ReadOnly = true;
            this.gridData.Size = new System.Drawing.Size(1060, 250);
            this.gridData.TabIndex = 0;
            // 
            // chart1
            // 
            this.chart1.Location = new System.Drawing.Point(12, 270);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(500, 280);
            this.chart1.TabIndex = 1;
            // 
            // pictureKekka
            // 
            this.pictureKekka.Location = new System.Drawing.Point(542, 270);
            this.pictureKekka.Name = "pictureKekka";
            this.pictureKekka.Size = new System.Drawing.Size(530, 280);
            this.pictureKekka.TabIndex = 2;
            this.pictureKekka.TabStop = false;
            // 
            // listKekka
            // 
            this.listKekka.Location = new System.Drawing.Point(542, 560);
            this.listKekka.Name = "listKekka";
            this.listKekka.Size = new System.Drawing.Size(530, 130);
            this.listKekka.TabIndex = 10;
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(39, 37);
            // 
            // labelKosuu
            // 
            this.labelKosuu.Location = new System.Drawing.Point(12, 563);
            this.labelKosuu.Name = "labelKosuu";
            this.labelKosuu.Size = new System.Drawing.Size(90, 20);
            this.labelKosuu.Text = "予想の個数";
            // 
            // numKosuu
            // 
            this.numKosuu.Location = new System.Drawing.Point(110, 560);
            this.numKosuu.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numKosuu.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numKosuu.Name = "numKosuu";
            this.numKosuu.Size = new System.Drawing.Size(60, 20);
            this.numKosuu.TabIndex = 3;
            this.numKosuu.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // labelKotei
            // 
            this.labelKotei.Location = new System.Drawing.Point(12, 593);
            this.labelKotei.Name = "labelKotei";
            this.labelKotei.Size = new System.Drawing.Size(90, 20);
            this.labelKotei.Text = "固定数字";
            // 
            // textKotei
            // 
            this.textKotei.Location = new System.Drawing.Point(110, 590);
            this.textKotei.Name = "textKotei";
            this.textKotei.Size = new System.Drawing.Size(200, 20);
            this.textKotei.TabIndex = 4;
            // 
            // labelNozoku
            // 
            this.labelNozoku.Location = new System.Drawing.Point(12, 623);
            this.labelNozoku.Name = "labelNozoku";
            this.labelNozoku.Size = new System.Drawing.Size(90, 20);
            this.labelNozoku.Text = "除外数字";
            // 
            // textNozoku
            // 
            this.textNozoku.Location = new System.Drawing.Point(110, 620);
            this.textNozoku.Name = "textNozoku";
            this.textNozoku.Size = new System.Drawing.Size(200, 20);
            this.textNozoku.TabIndex = 5;
            // 
            // labelGoukei
            // 
            this.labelGoukei.Location = new System.Drawing.Point(12, 653);
            this.labelGoukei.Name = "labelGoukei";
            this.labelGoukei.Size = new System.Drawing.Size(90, 20);
            this.labelGoukei.Text = "合計の範囲";
            // 
            // numMin
            // 
            this.numMin.Location = new System.Drawing.Point(110, 650);
            this.numMin.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numMin.Name = "numMin";
            this.numMin.Size = new System.Drawing.Size(60, 20);
            this.numMin.TabIndex = 6;
            this.numMin.Value = new decimal(new int[] { 105, 0, 0, 0 });
            // 
            // numMax
            // 
            this.numMax.Location = new System.Drawing.Point(180, 650);
            this.numMax.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numMax.Name = "numMax";
            this.numMax.Size = new System.Drawing.Size(60, 20);
            this.numMax.TabIndex = 7;
            this.numMax.Value = new decimal(new int[] { 134, 0, 0, 0 });
            // 
            // buttonYosou
            // 
            this.buttonYosou.Location = new System.Drawing.Point(330, 588);
            this.buttonYosou.Name = "buttonYosou";
            this.buttonYosou.Size = new System.Drawing.Size(100, 40);
            this.buttonYosou.TabIndex = 8;
            this.buttonYosou.Text = "予想";
            this.buttonYosou.Click += new System.EventHandler(this.buttonYosou_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 700);
            this.Controls.Add(this.gridData);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.pictureKekka);
            this.Controls.Add(this.listKekka);
            this.Controls.Add(this.labelKosuu);
            this.Controls.Add(this.numKosuu);
            this.Controls.Add(this.labelKotei);
            this.Controls.Add(this.textKotei);
            this.Controls.Add(this.labelNozoku);
            this.Controls.Add(this.textNozoku);
            this.Controls.Add(this.labelGoukei);
            this.Controls.Add(this.numMin);
            this.Controls.Add(this.numMax);
            this.Controls.Add(this.buttonYosou);
            this.Name = "FormMain";
            this.Text = "LOTO6";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView gridData;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.PictureBox pictureKekka;
        private System.Windows.Forms.ListBox listKekka;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label labelKosuu;
        private System.Windows.Forms.NumericUpDown numKosuu;
        private System.Windows.Forms.Label labelKotei;
        private System.Windows.Forms.TextBox textKotei;
        private System.Windows.Forms.Label labelNozoku;
        private System.Windows.Forms.TextBox textNozoku;
        private System.Windows.Forms.Label labelGoukei;
        private System.Windows.Forms.NumericUpDown numMin;
        private System.Windows.Forms.NumericUpDown numMax;
        private System.Windows.Forms.Button buttonYosou;
    }
}
