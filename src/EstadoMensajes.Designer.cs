namespace TalvaLin
{
    partial class EstadoMensajes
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
            this.listViewMensajes = new System.Windows.Forms.ListView();
            this.columnHeaderFecha = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderDestinatario = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderAsunto = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderEstado = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.SuspendLayout();
            // 
            // listViewMensajes
            // 
            this.listViewMensajes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFecha,
            this.columnHeaderDestinatario,
            this.columnHeaderAsunto,
            this.columnHeaderEstado});
            this.listViewMensajes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewMensajes.FullRowSelect = true;
            this.listViewMensajes.HideSelection = false;
            this.listViewMensajes.Location = new System.Drawing.Point(0, 0);
            this.listViewMensajes.Name = "listViewMensajes";
            this.listViewMensajes.Size = new System.Drawing.Size(584, 261);
            this.listViewMensajes.TabIndex = 0;
            this.listViewMensajes.UseCompatibleStateImageBehavior = false;
            this.listViewMensajes.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderFecha
            // 
            this.columnHeaderFecha.Text = "Fecha";
            this.columnHeaderFecha.Width = 130;
            // 
            // columnHeaderDestinatario
            // 
            this.columnHeaderDestinatario.Text = "Destinatario";
            this.columnHeaderDestinatario.Width = 170;
            // 
            // columnHeaderAsunto
            // 
            this.columnHeaderAsunto.Text = "Asunto";
            this.columnHeaderAsunto.Width = 170;
            // 
            // columnHeaderEstado
            // 
            this.columnHeaderEstado.Text = "Estado";
            this.columnHeaderEstado.Width = 100;
            // 
            // EstadoMensajes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 261);
            this.Controls.Add(this.listViewMensajes);
            this.Name = "EstadoMensajes";
            this.Text = "Estado de Mensajes";
            this.Load += new System.EventHandler(this.EstadoMensajes_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewMensajes;
        private System.Windows.Forms.ColumnHeader columnHeaderFecha;
        private System.Windows.Forms.ColumnHeader columnHeaderDestinatario;
        private System.Windows.Forms.ColumnHeader columnHeaderAsunto;
        private System.Windows.Forms.ColumnHeader columnHeaderEstado;
    }
}
