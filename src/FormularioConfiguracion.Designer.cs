namespace TalvaLin
{
    partial class FormularioConfiguracion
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxDomain = new System.Windows.Forms.TextBox();
            this.textBoxDirectorio = new System.Windows.Forms.TextBox();
            this.textBoxLogin = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.textBoxIdentidad = new System.Windows.Forms.TextBox();
            this.checkBoxRecibirNotificaciones = new System.Windows.Forms.CheckBox();
            this.checkBoxCorreoSeguro = new System.Windows.Forms.CheckBox();
            this.checkBoxContenidoDirecto = new System.Windows.Forms.CheckBox();
            this.buttonGuardar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dominio:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Directorio:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Usuario:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Contraseña:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Identidad:";
            // 
            // textBoxDomain
            // 
            this.textBoxDomain.Location = new System.Drawing.Point(90, 12);
            this.textBoxDomain.Name = "textBoxDomain";
            this.textBoxDomain.Size = new System.Drawing.Size(230, 20);
            this.textBoxDomain.TabIndex = 5;
            // 
            // textBoxDirectorio
            // 
            this.textBoxDirectorio.Location = new System.Drawing.Point(90, 38);
            this.textBoxDirectorio.Name = "textBoxDirectorio";
            this.textBoxDirectorio.Size = new System.Drawing.Size(230, 20);
            this.textBoxDirectorio.TabIndex = 6;
            // 
            // textBoxLogin
            // 
            this.textBoxLogin.Location = new System.Drawing.Point(90, 64);
            this.textBoxLogin.Name = "textBoxLogin";
            this.textBoxLogin.Size = new System.Drawing.Size(230, 20);
            this.textBoxLogin.TabIndex = 7;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(90, 90);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(230, 20);
            this.textBoxPassword.TabIndex = 8;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // textBoxIdentidad
            // 
            this.textBoxIdentidad.Location = new System.Drawing.Point(90, 116);
            this.textBoxIdentidad.Name = "textBoxIdentidad";
            this.textBoxIdentidad.Size = new System.Drawing.Size(230, 20);
            this.textBoxIdentidad.TabIndex = 9;
            // 
            // checkBoxRecibirNotificaciones
            // 
            this.checkBoxRecibirNotificaciones.AutoSize = true;
            this.checkBoxRecibirNotificaciones.Location = new System.Drawing.Point(15, 145);
            this.checkBoxRecibirNotificaciones.Name = "checkBoxRecibirNotificaciones";
            this.checkBoxRecibirNotificaciones.Size = new System.Drawing.Size(250, 17);
            this.checkBoxRecibirNotificaciones.TabIndex = 10;
            this.checkBoxRecibirNotificaciones.Text = "Recibir notificaciones";
            this.checkBoxRecibirNotificaciones.UseVisualStyleBackColor = true;
            // 
            // checkBoxCorreoSeguro
            // 
            this.checkBoxCorreoSeguro.AutoSize = true;
            this.checkBoxCorreoSeguro.Location = new System.Drawing.Point(15, 168);
            this.checkBoxCorreoSeguro.Name = "checkBoxCorreoSeguro";
            this.checkBoxCorreoSeguro.Size = new System.Drawing.Size(250, 17);
            this.checkBoxCorreoSeguro.TabIndex = 11;
            this.checkBoxCorreoSeguro.Text = "Correo seguro (fecha de vencimiento)";
            this.checkBoxCorreoSeguro.UseVisualStyleBackColor = true;
            // 
            // checkBoxContenidoDirecto
            // 
            this.checkBoxContenidoDirecto.AutoSize = true;
            this.checkBoxContenidoDirecto.Location = new System.Drawing.Point(15, 191);
            this.checkBoxContenidoDirecto.Name = "checkBoxContenidoDirecto";
            this.checkBoxContenidoDirecto.Size = new System.Drawing.Size(250, 17);
            this.checkBoxContenidoDirecto.TabIndex = 12;
            this.checkBoxContenidoDirecto.Text = "Envio de contenido directo";
            this.checkBoxContenidoDirecto.UseVisualStyleBackColor = true;
            // 
            // buttonGuardar
            // 
            this.buttonGuardar.Location = new System.Drawing.Point(245, 220);
            this.buttonGuardar.Name = "buttonGuardar";
            this.buttonGuardar.Size = new System.Drawing.Size(75, 23);
            this.buttonGuardar.TabIndex = 13;
            this.buttonGuardar.Text = "Guardar";
            this.buttonGuardar.UseVisualStyleBackColor = true;
            this.buttonGuardar.Click += new System.EventHandler(this.buttonGuardar_Click);
            // 
            // FormularioConfiguracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 255);
            this.Controls.Add(this.buttonGuardar);
            this.Controls.Add(this.checkBoxContenidoDirecto);
            this.Controls.Add(this.checkBoxCorreoSeguro);
            this.Controls.Add(this.checkBoxRecibirNotificaciones);
            this.Controls.Add(this.textBoxIdentidad);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.textBoxLogin);
            this.Controls.Add(this.textBoxDirectorio);
            this.Controls.Add(this.textBoxDomain);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormularioConfiguracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuracion GarreVo";
            this.Load += new System.EventHandler(this.FormularioConfiguracion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxDomain;
        private System.Windows.Forms.TextBox textBoxDirectorio;
        private System.Windows.Forms.TextBox textBoxLogin;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.TextBox textBoxIdentidad;
        private System.Windows.Forms.CheckBox checkBoxRecibirNotificaciones;
        private System.Windows.Forms.CheckBox checkBoxCorreoSeguro;
        private System.Windows.Forms.CheckBox checkBoxContenidoDirecto;
        private System.Windows.Forms.Button buttonGuardar;
    }
}
