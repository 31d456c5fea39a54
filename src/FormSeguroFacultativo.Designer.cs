namespace AlumnosSeguroFacultativo
{
    partial class FormSeguroFacultativo
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSeguroFacultativo));
            this.dataGridViewDatos = new System.Windows.Forms.DataGridView();
            this.buttonExportar = new System.Windows.Forms.Button();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.timerInicia = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxReloj = new System.Windows.Forms.PictureBox();
            this.textBoxTipo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.timerLlenaTabla = new System.Windows.Forms.Timer(this.components);
            this.timerExportar = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonGenerarLista = new System.Windows.Forms.Button();
            this.reg_patronal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumerodeAfiliacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DigitoVerificador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApellidoPaterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApellidoMaterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaMovimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UMF3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroCuenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Curp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.correo_electronico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.correo_electronico2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Generacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estatus_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Carrera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clinica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReloj)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewDatos
            // 
            this.dataGridViewDatos.AllowUserToAddRows = false;
            this.dataGridViewDatos.AllowUserToDeleteRows = false;
            this.dataGridViewDatos.AllowUserToResizeColumns = false;
            this.dataGridViewDatos.AllowUserToResizeRows = false;
            this.dataGridViewDatos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewDatos.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDatos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewDatos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDatos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.reg_patronal,
            this.NumerodeAfiliacion,
            this.DigitoVerificador,
            this.ApellidoPaterno,
            this.ApellidoMaterno,
            this.Nombre,
            this.FechaMovimiento,
            this.UMF3,
            this.NumeroCuenta,
            this.Curp,
            this.correo_electronico,
            this.correo_electronico2,
            this.Generacion,
            this.Estatus_,
            this.Carrera,
            this.Clinica});
            this.dataGridViewDatos.GridColor = System.Drawing.Color.DarkGray;
            this.dataGridViewDatos.Location = new System.Drawing.Point(13, 142);
            this.dataGridViewDatos.Name = "dataGridViewDatos";
            this.dataGridViewDatos.ReadOnly = true;
            this.dataGridViewDatos.RowHeadersVisible = false;
            this.dataGridViewDatos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDatos.ShowCellErrors = false;
            this.dataGridViewDatos.ShowCellToolTips = false;
            this.dataGridViewDatos.ShowEditingIcon = false;
            this.dataGridViewDatos.ShowRowErrors = false;
            this.dataGridViewDatos.Size = new System.Drawing.Size(1025, 434);
            this.dataGridViewDatos.TabIndex = 0;
            this.dataGridViewDatos.TabStop = false;
            // 
            // buttonExportar
            // 
            this.buttonExportar.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExportar.Location = new System.Drawing.Point(898, 101);
            this.buttonExportar.Name = "buttonExportar";
            this.buttonExportar.Size = new System.Drawing.Size(140, 25);
            this.buttonExportar.TabIndex = 3;
            this.buttonExportar.Text = "Exportar a Excel";
            this.buttonExportar.UseVisualStyleBackColor = true;
            this.buttonExportar.Visible = false;
            this.buttonExportar.Click += new System.EventHandler(this.buttonExportar_Click);
            this.buttonExportar.Enter += new System.EventHandler(this.buttonExportar_Enter);
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitulo.Location = new System.Drawing.Point(363, 17);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(329, 32);
            this.labelTitulo.TabIndex = 6;
            this.labelTitulo.Text = "SEGURO FACULTATIVO";
            // 
            // timerInicia
            // 
            this.timerInicia.Interval = 13;
            this.timerInicia.Tick += new System.EventHandler(this.timerInicia_Tick);
            // 
            // pictureBoxReloj
            // 
            this.pictureBoxReloj.BackColor = System.Drawing.Color.White;
            this.pictureBoxReloj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxReloj.Image = global::AlumnosSeguroFacultativo.Properties.Resources.RELOJ;
            this.pictureBoxReloj.Location = new System.Drawing.Point(13, 409);
            this.pictureBoxReloj.Name = "pictureBoxReloj";
            this.pictureBoxReloj.Size = new System.Drawing.Size(276, 167);
            this.pictureBoxReloj.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxReloj.TabIndex = 8;
            this.pictureBoxReloj.TabStop = false;
            this.pictureBoxReloj.Visible = false;
            // 
            // textBoxTipo
            // 
            this.textBoxTipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(235)))));
            this.textBoxTipo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxTipo.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTipo.ForeColor = System.Drawing.Color.Black;
            this.textBoxTipo.Location = new System.Drawing.Point(125, 99);
            this.textBoxTipo.Name = "textBoxTipo";
            this.textBoxTipo.Size = new System.Drawing.Size(581, 25);
            this.textBoxTipo.TabIndex = 10;
            this.textBoxTipo.TabStop = false;
            this.textBoxTipo.Enter += new System.EventHandler(this.textBoxTipo_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "Tipo de Listado";
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.BackColor = System.Drawing.Color.White;
            this.comboBoxTipo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTipo.ForeColor = System.Drawing.Color.Black;
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Reingreso (Sin alumnos de Nuevo Ingreso)",
            "Nuevo Ingreso",
            "Que ya no están (Baja Definitiva o Reglamentaria, Egresado)",
            "Baja por Abandono (Generación con más de 5 años de antigüedad)"});
            this.comboBoxTipo.Location = new System.Drawing.Point(125, 99);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(598, 26);
            this.comboBoxTipo.TabIndex = 11;
            this.comboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // timerLlenaTabla
            // 
            this.timerLlenaTabla.Interval = 13;
            this.timerLlenaTabla.Tick += new System.EventHandler(this.timerLlenaTabla_Tick);
            // 
            // timerExportar
            // 
            this.timerExportar.Interval = 13;
            this.timerExportar.Tick += new System.EventHandler(this.timerExportar_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(177, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(359, 14);
            this.label1.TabIndex = 12;
            this.label1.Text = "Los alumnos que no tengan Curp es porque no tienen Datos Particulares.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(177, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(412, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = "Los alumnos que no tengan Número de Afiliación, es que no han realizado el trámit" +
    "e.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(125, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 14);
            this.label4.TabIndex = 14;
            this.label4.Text = "NOTAS:";
            // 
            // buttonGenerarLista
            // 
            this.buttonGenerarLista.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGenerarLista.Location = new System.Drawing.Point(746, 100);
            this.buttonGenerarLista.Name = "buttonGenerarLista";
            this.buttonGenerarLista.Size = new System.Drawing.Size(115, 25);
            this.buttonGenerarLista.TabIndex = 15;
            this.buttonGenerarLista.Text = "Generar Lista";
            this.buttonGenerarLista.UseVisualStyleBackColor = true;
            this.buttonGenerarLista.Click += new System.EventHandler(this.buttonGenerarLista_Click);
            this.buttonGenerarLista.Enter += new System.EventHandler(this.buttonGenerarLista_Enter);
            // 
            // reg_patronal
            // 
            this.reg_patronal.HeaderText = "REG PATRONAL";
            this.reg_patronal.Name = "reg_patronal";
            this.reg_patronal.ReadOnly = true;
            // 
            // NumerodeAfiliacion
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumerodeAfiliacion.DefaultCellStyle = dataGridViewCellStyle2;
            this.NumerodeAfiliacion.HeaderText = "NUMERO AFILIACION";
            this.NumerodeAfiliacion.Name = "NumerodeAfiliacion";
            this.NumerodeAfiliacion.ReadOnly = true;
            this.NumerodeAfiliacion.Width = 120;
            // 
            // DigitoVerificador
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DigitoVerificador.DefaultCellStyle = dataGridViewCellStyle3;
            this.DigitoVerificador.HeaderText = "DIGITO VERIFICADOR";
            this.DigitoVerificador.Name = "DigitoVerificador";
            this.DigitoVerificador.ReadOnly = true;
            this.DigitoVerificador.Width = 90;
            // 
            // ApellidoPaterno
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ApellidoPaterno.DefaultCellStyle = dataGridViewCellStyle4;
            this.ApellidoPaterno.HeaderText = "APELLIDO PATERNO";
            this.ApellidoPaterno.Name = "ApellidoPaterno";
            this.ApellidoPaterno.ReadOnly = true;
            this.ApellidoPaterno.Width = 170;
            // 
            // ApellidoMaterno
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ApellidoMaterno.DefaultCellStyle = dataGridViewCellStyle5;
            this.ApellidoMaterno.HeaderText = "APELLIDO MATERNO";
            this.ApellidoMaterno.Name = "ApellidoMaterno";
            this.ApellidoMaterno.ReadOnly = true;
            this.ApellidoMaterno.Width = 170;
            // 
            // Nombre
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.Nombre.DefaultCellStyle = dataGridViewCellStyle6;
            this.Nombre.HeaderText = "NOMBRE (S)";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Width = 170;
            // 
            // FechaMovimiento
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.FechaMovimiento.DefaultCellStyle = dataGridViewCellStyle7;
            this.FechaMovimiento.HeaderText = "FECHA MOVIMIENTO";
            this.FechaMovimiento.Name = "FechaMovimiento";
            this.FechaMovimiento.ReadOnly = true;
            this.FechaMovimiento.Width = 80;
            // 
            // UMF3
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.UMF3.DefaultCellStyle = dataGridViewCellStyle8;
            this.UMF3.HeaderText = "UMF 3";
            this.UMF3.Name = "UMF3";
            this.UMF3.ReadOnly = true;
            this.UMF3.Width = 70;
            // 
            // NumeroCuenta
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroCuenta.DefaultCellStyle = dataGridViewCellStyle9;
            this.NumeroCuenta.HeaderText = "NUMERO CUENTA";
            this.NumeroCuenta.Name = "NumeroCuenta";
            this.NumeroCuenta.ReadOnly = true;
            this.NumeroCuenta.Width = 80;
            // 
            // Curp
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Curp.DefaultCellStyle = dataGridViewCellStyle10;
            this.Curp.HeaderText = "CURP";
            this.Curp.Name = "Curp";
            this.Curp.ReadOnly = true;
            this.Curp.Width = 150;
            // 
            // correo_electronico
            // 
            this.correo_electronico.FillWeight = 300F;
            this.correo_electronico.HeaderText = "CORREO ELECTRÓNICO";
            this.correo_electronico.Name = "correo_electronico";
            this.correo_electronico.ReadOnly = true;
            this.correo_electronico.Width = 300;
            // 
            // correo_electronico2
            // 
            this.correo_electronico2.HeaderText = "CORREO ELECTRÓNICO 2";
            this.correo_electronico2.Name = "correo_electronico2";
            this.correo_electronico2.ReadOnly = true;
            this.correo_electronico2.Width = 300;
            // 
            // Generacion
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Generacion.DefaultCellStyle = dataGridViewCellStyle11;
            this.Generacion.HeaderText = "Generación";
            this.Generacion.Name = "Generacion";
            this.Generacion.ReadOnly = true;
            // 
            // Estatus_
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Estatus_.DefaultCellStyle = dataGridViewCellStyle12;
            this.Estatus_.HeaderText = "Estatus";
            this.Estatus_.Name = "Estatus_";
            this.Estatus_.ReadOnly = true;
            // 
            // Carrera
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.Carrera.DefaultCellStyle = dataGridViewCellStyle13;
            this.Carrera.HeaderText = "Carrera";
            this.Carrera.Name = "Carrera";
            this.Carrera.ReadOnly = true;
            this.Carrera.Width = 400;
            // 
            // Clinica
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.Clinica.DefaultCellStyle = dataGridViewCellStyle14;
            this.Clinica.HeaderText = "Clínica";
            this.Clinica.Name = "Clinica";
            this.Clinica.ReadOnly = true;
            this.Clinica.Width = 300;
            // 
            // FormSeguroFacultativo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(235)))));
            this.ClientSize = new System.Drawing.Size(1054, 591);
            this.Controls.Add(this.buttonGenerarLista);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxTipo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.buttonExportar);
            this.Controls.Add(this.pictureBoxReloj);
            this.Controls.Add(this.dataGridViewDatos);
            this.Controls.Add(this.comboBoxTipo);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.Name = "FormSeguroFacultativo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seguro Facultativo";
            this.Load += new System.EventHandler(this.FormSeguroFacultativo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReloj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewDatos;
        private System.Windows.Forms.Button buttonExportar;
        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.Timer timerInicia;
        private System.Windows.Forms.PictureBox pictureBoxReloj;
        private System.Windows.Forms.TextBox textBoxTipo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private System.Windows.Forms.Timer timerLlenaTabla;
        private System.Windows.Forms.Timer timerExportar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonGenerarLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn reg_patronal;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumerodeAfiliacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn DigitoVerificador;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApellidoPaterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApellidoMaterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaMovimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn UMF3;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroCuenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Curp;
        private System.Windows.Forms.DataGridViewTextBoxColumn correo_electronico;
        private System.Windows.Forms.DataGridViewTextBoxColumn correo_electronico2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Generacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estatus_;
        private System.Windows.Forms.DataGridViewTextBoxColumn Carrera;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clinica;
    }
}
