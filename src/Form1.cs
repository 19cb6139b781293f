/*
 * Builds a window that sends three channel values, A, B and C, as text over a serial port. Each
 * NumericUpDown copies its value into a double field through its ValueChanged handler, and every
 * send button reads those fields rather than the controls. Each send handler first closes the port
 * if it is open, then reopens it with the name currently selected in ComboBox2, and writes one or
 * three ten-character frames: a channel letter followed by nine zero-padded digits. The port is
 * left open after a send and is only closed by the next send, the exit button or disposal of the
 * components container. The list of port names is filled once, when the form loads.
 */
using System;
using Microsoft.VisualBasic;

namespace DDS_WIN_CTR {

/// <summary>
/// The form keeps each control in a private field behind a property; the property setters for
/// buttons and NumericUpDowns attach and detach the event handlers, so wiring happens when
/// InitializeComponent assigns the controls.
/// </summary>
[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : System.Windows.Forms.Form {
        //フォームは、コンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            // Timer1, Timer2 and SerialPort1 are created with this.components, so disposing the
            // container here also disposes them; base.Dispose runs in finally so the form is torn
            // down even if a component throws.
            try {
                // components is null when InitializeComponent never ran, and it is skipped when
                // disposing is false because managed objects must not be touched from a finalizer.
                if (disposing && components != null) {
                    components.Dispose();
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        //メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更可能です。  
        //コード エディタを使って変更しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.Label9 = new System.Windows.Forms.Label();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.ComboBox2 = new System.Windows.Forms.ComboBox();
            this.SerialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.Button4 = new System.Windows.Forms.Button();
            this.Timer2 = new System.Windows.Forms.Timer(this.components);
            this.NumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.Button5 = new System.Windows.Forms.Button();
            this.Button6 = new System.Windows.Forms.Button();
            this.Button7 = new System.Windows.Forms.Button();
            this.Button8 = new System.Windows.Forms.Button();
            this.Button9 = new System.Windows.Forms.Button();
            this.StatusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown3)).BeginInit();
            this.SuspendLayout();
            //
            //Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(12, 23);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(13, 12);
            this.Label3.TabIndex = 7;
            this.Label3.Text = "A";
            //
            //Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(12, 54);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(13, 12);
            this.Label4.TabIndex = 10;
            this.Label4.Text = "B";
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(12, 85);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(13, 12);
            this.Label1.TabIndex = 13;
            this.Label1.Text = "C";
            //
            //Button1
            //
            this.Button1.Location = new System.Drawing.Point(197, 20);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(75, 23);
            this.Button1.TabIndex = 14;
            this.Button1.Text = "セット";
            this.Button1.UseVisualStyleBackColor = true;
            //
            //Label9
            //
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(27, 169);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(69, 12);
            this.Label9.TabIndex = 23;
            this.Label9.Text = "シリアルポート";
            //
            //StatusStrip1
            //
            this.StatusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripStatusLabel1 });
            this.StatusStrip1.Location = new System.Drawing.Point(0, 198);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(372, 22);
            this.StatusStrip1.TabIndex = 26;
            this.StatusStrip1.Text = "StatusStrip1";
            //
            //ToolStripStatusLabel1
            //
            this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            this.ToolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            //
            //ComboBox2
            //
            this.ComboBox2.FormattingEnabled = true;
            this.ComboBox2.Location = new System.Drawing.Point(98, 165);
            this.ComboBox2.Name = "ComboBox2";
            this.ComboBox2.Size = new System.Drawing.Size(75, 20);
            this.ComboBox2.Sorted = true;
            this.ComboBox2.TabIndex = 27;
            //
            //SerialPort1
            //
            this.SerialPort1.BaudRate = 115200;
            //
            //Button4
            //
            this.Button4.Location = new System.Drawing.Point(278, 162);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(75, 23);
            this.Button4.TabIndex = 35;
            this.Button4.Text = "終了";
            this.Button4.UseVisualStyleBackColor = true;
            //
            //Timer2
            //
            this.Timer2.Enabled = true;
            this.Timer2.Interval = 300;
            //
            //NumericUpDown1
            //
            this.NumericUpDown1.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumericUpDown1.Location = new System.Drawing.Point(25, 20);
            this.NumericUpDown1.Maximum = new decimal(new int[] { 300000000, 0, 0, 0 });
            this.NumericUpDown1.Name = "NumericUpDown1";
            this.NumericUpDown1.Size = new System.Drawing.Size(148, 23);
            this.NumericUpDown1.TabIndex = 36;
            //
            //NumericUpDown2
            //
            this.NumericUpDown2.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumericUpDown2.Location = new System.Drawing.Point(25, 51);
            this.NumericUpDown2.Maximum = new decimal(new int[] { 300000000, 0, 0, 0 });
            this.NumericUpDown2.Name = "NumericUpDown2";
            this.NumericUpDown2.Size = new System.Drawing.Size(148, 23);
            this.NumericUpDown2.TabIndex = 37;
            //
            //NumericUpDown3
            //
            this.NumericUpDown3.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumericUpDown3.Location = new System.Drawing.Point(25, 82);
            this.NumericUpDown3.Maximum = new decimal(new int[] { 300000000, 0, 0, 0 });
            this.NumericUpDown3.Name = "NumericUpDown3";
            this.NumericUpDown3.Size = new System.Drawing.Size(148, 23);
            this.NumericUpDown3.TabIndex = 38;
            //
            //Button2
            //
            this.Button2.Location = new System.Drawing.Point(197, 51);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(75, 23);
            this.Button2.TabIndex = 43;
            this.Button2.Text = "セット";
            this.Button2.UseVisualStyleBackColor = true;
            //
            //Button3
            //
            this.Button3.Location = new System.Drawing.Point(197, 82);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(75, 23);
            this.Button3.TabIndex = 44;
            this.Button3.Text = "セット";
            this.Button3.UseVisualStyleBackColor = true;
            //
            //Button5
            //
            this.Button5.Location = new System.Drawing.Point(278, 20);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(75, 23);
            this.Button5.TabIndex = 45;
            this.Button5.Text = "停止";
            this.Button5.UseVisualStyleBackColor = true;
            //
            //Button6
            //
            this.Button6.Location = new System.Drawing.Point(278, 51);
            this.Button6.Name = "Button6";
            this.Button6.Size = new System.Drawing.Size(75, 23);
            this.Button6.TabIndex = 46;
            this.Button6.Text = "停止";
            this.Button6.UseVisualStyleBackColor = true;
            //
            //Button7
            //
            this.Button7.Location = new System.Drawing.Point(278, 81);
            this.Button7.Name = "Button7";
            this.Button7.Size = new System.Drawing.Size(75, 23);
            this.Button7.TabIndex = 47;
            this.Button7.Text = "停止";
            this.Button7.UseVisualStyleBackColor = true;
            //
            //Button8
            //
            this.Button8.Location = new System.Drawing.Point(197, 121);
            this.Button8.Name = "Button8";
            this.Button8.Size = new System.Drawing.Size(75, 23);
            this.Button8.TabIndex = 48;
            this.Button8.Text = "全セット";
            this.Button8.UseVisualStyleBackColor = true;
            //
            //Button9
            //
            this.Button9.Location = new System.Drawing.Point(278, 122);
            this.Button9.Name = "Button9";
            this.Button9.Size = new System.Drawing.Size(75, 23);
            this.Button9.TabIndex = 49;
            this.Button9.Text = "全停止";
            this.Button9.UseVisualStyleBackColor = true;
            //
            //Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 220);
            this.Controls.Add(this.Button9);
            this.Controls.Add(this.Button8);
            this.Controls.Add(this.Button7);
            this.Controls.Add(this.Button6);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.NumericUpDown3);
            this.Controls.Add(this.NumericUpDown2);
            this.Controls.Add(this.NumericUpDown1);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.ComboBox2);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Name = "Form1";
            this.Text = "N-VFO-01-ABC-SET Ver 1.0";
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Each backing field below is read and written only through the property of the same name,
        /// so code that assigns a control gets the handler rewiring done by that property's setter.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label3")]
        private System.Windows.Forms.Label _Label3;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label4")]
        private System.Windows.Forms.Label _Label4;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
        private System.Windows.Forms.Button _Button1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label9")]
        private System.Windows.Forms.Label _Label9;
        [System.Runtime.CompilerServices.AccessedThroughProperty("StatusStrip1")]
        private System.Windows.Forms.StatusStrip _StatusStrip1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripStatusLabel1")]
        private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ComboBox2")]
        private System.Windows.Forms.ComboBox _ComboBox2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("SerialPort1")]
        private System.IO.Ports.SerialPort _SerialPort1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Button4")]
        private System.Windows.Forms.Button _Button4;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Timer1")]
        private System.Windows.Forms.Timer _Timer1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Timer2")]
        private System.Windows.Forms.Timer _Timer2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("NumericUpDown1")]
        private System.Windows.Forms.NumericUpDown _NumericUpDown1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("NumericUpDown2")]
        private System.Windows.Forms.NumericUpDown _NumericUpDown2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("NumericUpDown3")]
        private System.Windows.Forms.NumericUpDown _NumericUpDown3;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Button2")]
        private System.Windows.Forms.Button _Button2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Button3")]
        private System.Windows.Forms.Button _Button3;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Button5")]
        private System.Windows.Forms.Button _Button5;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Button6")]
        private System.Windows.Forms.Button _Button6;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Button7")]
        private System.Windows.Forms.Button _Button7;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Button8")]
        private System.Windows.Forms.Button _Button8;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Button9")]
        private System.Windows.Forms.Button _Button9;

        internal virtual System.Windows.Forms.Label Label3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }
            // Synchronized makes the setter take a lock on the form instance, so two assignments
            // to the same property cannot interleave their detach and attach steps.
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        /// <summary>
        /// InitializeComponent's assignment of a new Button is what first hooks Button1_Click;
        /// assigning another Button later moves the handler to it.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate still removes the one added earlier, because delegates compare
                // equal when they share target and method.
                System.EventHandler value_EventHandler = new System.EventHandler(Button1_Click);
                if (_Button1 != null)
                {
                    // Detaching from the old button first keeps a replaced button from still
                    // sending on click.
                    _Button1.Click -= value_EventHandler;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    // Skipped for null, so assigning null leaves the handler hooked to no control.
                    _Button1.Click += value_EventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Label Label9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label9;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }
        internal virtual System.Windows.Forms.StatusStrip StatusStrip1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _StatusStrip1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _StatusStrip1 = value;
            }
        }
        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ToolStripStatusLabel1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripStatusLabel1 = value;
            }
        }
        internal virtual System.Windows.Forms.ComboBox ComboBox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ComboBox2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ComboBox2 = value;
            }
        }
        internal virtual System.IO.Ports.SerialPort SerialPort1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SerialPort1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SerialPort1 = value;
            }
        }
        internal virtual System.Windows.Forms.Button Button4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button4;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same pattern as Button1: the exit handler follows whichever Button is assigned
                // here.
                System.EventHandler value_EventHandler = new System.EventHandler(Button4_Click);
                if (_Button4 != null)
                {
                    _Button4.Click -= value_EventHandler;
                }
                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += value_EventHandler;
                }
            }
        }
        /// <summary>
        /// Timer1 is attached to the components container, so it is disposed with the form.
        /// </summary>
        public virtual System.Windows.Forms.Timer Timer1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Timer1 = value;
            }
        }
        /// <summary>
        /// Timer2 is enabled with a 300 ms interval by InitializeComponent; this setter only stores
        /// the reference and hooks no Tick handler.
        /// </summary>
        internal virtual System.Windows.Forms.Timer Timer2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Timer2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Timer2 = value;
            }
        }
        internal virtual System.Windows.Forms.NumericUpDown NumericUpDown1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _NumericUpDown1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Wiring ValueChanged here is what keeps cha_f equal to the control's value;
                // without it the send buttons would keep sending the field's last value.
                System.EventHandler value_EventHandler = new System.EventHandler(NumericUpDown1_ValueChanged);
                if (_NumericUpDown1 != null)
                {
                    _NumericUpDown1.ValueChanged -= value_EventHandler;
                }
                _NumericUpDown1 = value;
                if (_NumericUpDown1 != null)
                {
                    _NumericUpDown1.ValueChanged += value_EventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.NumericUpDown NumericUpDown2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _NumericUpDown2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same mirroring as NumericUpDown1, feeding chb_f.
                System.EventHandler value_EventHandler = new System.EventHandler(NumericUpDown2_ValueChanged);
                if (_NumericUpDown2 != null)
                {
                    _NumericUpDown2.ValueChanged -= value_EventHandler;
                }
                _NumericUpDown2 = value;
                if (_NumericUpDown2 != null)
                {
                    _NumericUpDown2.ValueChanged += value_EventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.NumericUpDown NumericUpDown3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _NumericUpDown3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same mirroring as NumericUpDown1, feeding chc_f.
                System.EventHandler value_EventHandler = new System.EventHandler(NumericUpDown3_ValueChanged);
                if (_NumericUpDown3 != null)
                {
                    _NumericUpDown3.ValueChanged -= value_EventHandler;
                }
                _NumericUpDown3 = value;
                if (_NumericUpDown3 != null)
                {
                    _NumericUpDown3.ValueChanged += value_EventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Hooks Button2_Click, the channel B send, onto the assigned button.
                System.EventHandler value_EventHandler = new System.EventHandler(Button2_Click);
                if (_Button2 != null)
                {
                    _Button2.Click -= value_EventHandler;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += value_EventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Hooks Button3_Click, the channel C send.
                System.EventHandler value_EventHandler = new System.EventHandler(Button3_Click);
                if (_Button3 != null)
                {
                    _Button3.Click -= value_EventHandler;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += value_EventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button5;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Hooks Button5_Click, which writes a zero value for channel A.
                System.EventHandler value_EventHandler = new System.EventHandler(Button5_Click);
                if (_Button5 != null)
                {
                    _Button5.Click -= value_EventHandler;
                }
                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += value_EventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button6;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Hooks Button6_Click, the zero write for channel B.
                System.EventHandler value_EventHandler = new System.EventHandler(Button6_Click);
                if (_Button6 != null)
                {
                    _Button6.Click -= value_EventHandler;
                }
                _Button6 = value;
                if (_Button6 != null)
                {
                    _Button6.Click += value_EventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button7
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button7;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Hooks Button7_Click, the zero write for channel C.
                System.EventHandler value_EventHandler = new System.EventHandler(Button7_Click);
                if (_Button7 != null)
                {
                    _Button7.Click -= value_EventHandler;
                }
                _Button7 = value;
                if (_Button7 != null)
                {
                    _Button7.Click += value_EventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button8;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Hooks Button8_Click, which sends all three channels in one open.
                System.EventHandler value_EventHandler = new System.EventHandler(Button8_Click);
                if (_Button8 != null)
                {
                    _Button8.Click -= value_EventHandler;
                }
                _Button8 = value;
                if (_Button8 != null)
                {
                    _Button8.Click += value_EventHandler;
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button9;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Hooks Button9_Click, which writes zero for all three channels.
                System.EventHandler value_EventHandler = new System.EventHandler(Button9_Click);
                if (_Button9 != null)
                {
                    _Button9.Click -= value_EventHandler;
                }
                _Button9 = value;
                if (_Button9 != null)
                {
                    _Button9.Click += value_EventHandler;
                }
            }
        }


        /// <summary>
        /// Load is subscribed before InitializeComponent, so Form1_Load is attached however the
        /// designer code runs.
        /// </summary>
        public Form1() {
            Load += new System.EventHandler(Form1_Load);
            // The fields are zeroed before InitializeComponent; setting Maximum there does not
            // change the default Value of 0, so no ValueChanged fires and the fields stay 0 until
            // the user edits.
            cha_f = 0.0;
            chb_f = 0.0;
            chc_f = 0.0;
            // fact starts at 1 and is changed only by the three RadioButton handlers at the end of
            // the class.
            fact = 1;
            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
        }

        //Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// cha_f, chb_f and chc_f hold the last values copied from NumericUpDown1, 2 and 3. The
        /// controls allow 0 to 300000000 with no decimal places, so each field is a whole number of
        /// at most nine digits. That width matches the nine-digit format used when sending.
        /// </summary>
        double cha_f;
        double chb_f;
        double chc_f;
        /// <summary>
        /// Holds 1, 1000 or 1000000, depending on which RadioButton handler ran last.
        /// </summary>
        double fact;

        //画面が表示されるとき（起動時）に実行（ポート設定情報を表示）
        private void Form1_Load(object sender, System.EventArgs e) {
            // Pushes the zeroed fields into the controls; the value is unchanged, so no
            // ValueChanged event fires and the fields are not rewritten.
            NumericUpDown1.Value = Convert.ToDecimal(cha_f);
            NumericUpDown2.Value = Convert.ToDecimal(chb_f);
            NumericUpDown3.Value = Convert.ToDecimal(chc_f);
            //ポート名をすべて取得してリストに表示する
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            // Clear first so the list holds only ports present now.
            ComboBox2.Items.Clear();
            // ComboBox2 is Sorted, so names are ordered as strings: "COM10" lands before "COM3".
            foreach (string p in ports)
                ComboBox2.Items.Add(p);
            //リストボックスにアイテムが追加されていれば
            //最初のアイテムを選択表示する
            if (ComboBox2.Items.Count > 0) {
                // Preselects the first name so SelectedItem is not null in the send handlers; with
                // no ports found it stays null and every send fails into the message box.
                ComboBox2.SelectedIndex = 0;
            }
        }


        //セットボタンクリック（A）
        private void Button1_Click(object sender, System.EventArgs e) {
            // SerialPort refuses a PortName change while open, so the port is closed before the
            // currently selected name is applied.
            if (SerialPort1.IsOpen) {
                SerialPort1.Close();
            }
            // Covers every way the open can fail: SelectedItem null (nothing selected), a missing
            // port, or one in use by another program.
            try {
                //PortNameプロパティにポート名（文字列）を代入する
                SerialPort1.PortName = ComboBox2.SelectedItem.ToString();
                //ポートを開く
                SerialPort1.Open();
            }
            catch (Exception) {
                //開けなかったとき
                Interaction.MsgBox("COMポートがオープンできません。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                // Returning here means nothing is written when the port could not be opened.
                return;
            }
            string d;
            // The custom format pads to nine digits: 12345678 becomes "012345678", giving the
            // frame "A012345678" of ten characters. The largest allowed value, 300000000, fills
            // all nine digits exactly.
            d = "A" + (cha_f).ToString("000000000");
            // Writes the text with no terminator and leaves the port open; it is closed only by
            // the next send handler, the exit button or disposal.
            SerialPort1.Write(d);
        }


        //セットボタンクリック（B）
        private void Button2_Click(object sender, System.EventArgs e) {
            // Same reopen-then-send sequence as channel A, so a port change in ComboBox2 takes
            // effect on this click.
            if (SerialPort1.IsOpen) {
                SerialPort1.Close();
            }
            try {
                //PortNameプロパティにポート名（文字列）を代入する
                SerialPort1.PortName = ComboBox2.SelectedItem.ToString();
                //ポートを開く
                SerialPort1.Open();
            }
            catch (Exception) {
                //開けなかったとき
                Interaction.MsgBox("COMポートがオープンできません。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                // No frame for channel B is written when opening fails.
                return;
            }
            string d;
            // For chb_f = 7000000 the frame is "B007000000".
            d = "B" + (chb_f).ToString("000000000");
            SerialPort1.Write(d);
        }

        //セットボタンクリック（C）
        private void Button3_Click(object sender, System.EventArgs e) {
            // Same reopen sequence for channel C.
            if (SerialPort1.IsOpen) {
                SerialPort1.Close();
            }
            try {
                //PortNameプロパティにポート名（文字列）を代入する
                SerialPort1.PortName = ComboBox2.SelectedItem.ToString();
                //ポートを開く
                SerialPort1.Open();
            }
            catch (Exception) {
                //開けなかったとき
                Interaction.MsgBox("COMポートがオープンできません。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                // Leaves the port closed and sends nothing.
                return;
            }
            string d;
            // For chc_f = 0 the frame is "C000000000", the same text the channel C stop button
            // sends.
            d = "C" + (chc_f).ToString("000000000");
            SerialPort1.Write(d);
        }

        //停止ボタンクリック（A）
        private void Button5_Click(object sender, System.EventArgs e) {
            // The stop handlers reopen the port exactly as the set handlers do.
            if (SerialPort1.IsOpen) {
                SerialPort1.Close();
            }
            try {
                //PortNameプロパティにポート名（文字列）を代入する
                SerialPort1.PortName = ComboBox2.SelectedItem.ToString();
                //ポートを開く
                SerialPort1.Open();
            }
            catch (Exception) {
                //開けなかったとき
                Interaction.MsgBox("COMポートがオープンできません。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                // Without a port no stop frame is sent.
                return;
            }
            string d;
            // Zero formats to nine zeros, so channel A receives "A000000000" regardless of cha_f,
            // and cha_f itself is left unchanged.
            d = "A" + (0).ToString("000000000");
            SerialPort1.Write(d);
        }


        //停止ボタンクリック（B）
        private void Button6_Click(object sender, System.EventArgs e) {
            // Same reopen sequence for the channel B stop.
            if (SerialPort1.IsOpen) {
                SerialPort1.Close();
            }
            try {
                //PortNameプロパティにポート名（文字列）を代入する
                SerialPort1.PortName = ComboBox2.SelectedItem.ToString();
                //ポートを開く
                SerialPort1.Open();
            }
            catch (Exception) {
                //開けなかったとき
                Interaction.MsgBox("COMポートがオープンできません。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                // The zero frame is skipped when opening fails.
                return;
            }
            string d;
            // Sends "B000000000"; chb_f and NumericUpDown2 keep their values, so a later set
            // restores them.
            d = "B" + (0).ToString("000000000");
            SerialPort1.Write(d);
        }

        //停止ボタンクリック（C）
        private void Button7_Click(object sender, System.EventArgs e) {
            // Same reopen sequence for the channel C stop.
            if (SerialPort1.IsOpen) {
                SerialPort1.Close();
            }
            try {
                //PortNameプロパティにポート名（文字列）を代入する
                SerialPort1.PortName = ComboBox2.SelectedItem.ToString();
                //ポートを開く
                SerialPort1.Open();
            }
            catch (Exception) {
                //開けなかったとき
                Interaction.MsgBox("COMポートがオープンできません。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                // The zero frame is skipped when opening fails.
                return;
            }
            string d;
            // Sends "C000000000" without touching chc_f.
            d = "C" + (0).ToString("000000000");
            SerialPort1.Write(d);
        }


        //一括セットボタンクリック
        private void Button8_Click(object sender, System.EventArgs e) {
            // One close-and-reopen serves all three frames below.
            if (SerialPort1.IsOpen) {
                SerialPort1.Close();
            }
            try {
                //PortNameプロパティにポート名（文字列）を代入する
                SerialPort1.PortName = ComboBox2.SelectedItem.ToString();
                //ポートを開く
                SerialPort1.Open();
            }
            catch (Exception) {
                //開けなかったとき
                Interaction.MsgBox("COMポートがオープンできません。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                // On failure none of the three frames is sent.
                return;
            }
            string d;
            // The three frames go out back to back in A, B, C order with no separator, so the
            // receiver gets one 30-character run such as "A000001000B000002000C000003000".
            d = "A" + (cha_f).ToString("000000000");
            // Each Write is a separate call; an exception from a later one leaves the earlier
            // frames already sent.
            SerialPort1.Write(d);
            // Channel B frame, built from chb_f as it is at click time.
            d = "B" + (chb_f).ToString("000000000");
            SerialPort1.Write(d);
            // Channel C frame, built from chc_f.
            d = "C" + (chc_f).ToString("000000000");
            SerialPort1.Write(d);
        }


        //一括停止ボタンクリック
        private void Button9_Click(object sender, System.EventArgs e) {
            // One reopen serves all three zero frames.
            if (SerialPort1.IsOpen) {
                SerialPort1.Close();
            }
            try {
                //PortNameプロパティにポート名（文字列）を代入する
                SerialPort1.PortName = ComboBox2.SelectedItem.ToString();
                //ポートを開く
                SerialPort1.Open();
            }
            catch (Exception) {
                //開けなかったとき
                Interaction.MsgBox("COMポートがオープンできません。", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                // On failure no channel is zeroed.
                return;
            }
            string d;
            // The result is "A000000000B000000000C000000000", sent in channel order.
            d = "A" + (0).ToString("000000000");
            SerialPort1.Write(d);
            // Channel B zero frame.
            d = "B" + (0).ToString("000000000");
            SerialPort1.Write(d);
            // Channel C zero frame.
            d = "C" + (0).ToString("000000000");
            SerialPort1.Write(d);
        }


        //終了ボタンクリック
        private void Button4_Click(object sender, System.EventArgs e) {
            // An open port is closed before the window closes.
            if (SerialPort1.IsOpen) {
                SerialPort1.Close();
            }
            else {
                // When the port is closed, the selected port is opened and closed once; any
                // failure, including no selection, is swallowed so the form always reaches Close.
                try {
                    SerialPort1.PortName = ComboBox2.SelectedItem.ToString();
                    SerialPort1.Open();
                    SerialPort1.Close();
                }
                catch (Exception) {
                    //なにもしない
                }
            }
            // Closing the main form disposes it, which disposes SerialPort1 through the components
            // container.
            Close();
        }

        /// <summary>
        /// Converting the decimal to double is exact here, since the control holds whole numbers of
        /// at most 300000000.
        /// </summary>
        private void NumericUpDown1_ValueChanged(object sender, System.EventArgs e) {
            cha_f = Convert.ToDouble(NumericUpDown1.Value);
        }

        /// <summary>
        /// Keeps chb_f equal to NumericUpDown2's value.
        /// </summary>
        private void NumericUpDown2_ValueChanged(object sender, System.EventArgs e) {
            chb_f = Convert.ToDouble(NumericUpDown2.Value);
        }

        /// <summary>
        /// Keeps chc_f equal to NumericUpDown3's value.
        /// </summary>
        private void NumericUpDown3_ValueChanged(object sender, System.EventArgs e) {
            chc_f = Convert.ToDouble(NumericUpDown3.Value);
        }

        /// <summary>
        /// Each of these three handlers overwrites fact with a different power of ten, 1, 1000 or
        /// 1000000; whichever runs last decides the value.
        /// </summary>
        private void RadioButton1_CheckedChanged(object sender, System.EventArgs e) {
            fact = 1;
        }

        /// <summary>
        /// Sets the middle value, 1000.
        /// </summary>
        private void RadioButton2_CheckedChanged(object sender, System.EventArgs e) {
            fact = 1000;
        }

        /// <summary>
        /// Sets the largest value, 1000000.
        /// </summary>
        private void RadioButton3_CheckedChanged(object sender, System.EventArgs e) {
            fact = 1000000;
        }
    }
}
