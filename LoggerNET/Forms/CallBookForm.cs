/*
 * Defines a docking form for the call sign databases that has a title and an image but no child
 * controls. Its constructor builds the designer layout first, then passes the designer's component
 * container to the base class's Components property.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.Threading;
using System.Windows.Forms;

using RsDesign.Controls.STD;
using RsDesign.Controls.Popup;
using RsDesign.Controls.Menu;
using RsDesign.Controls.Dialogs;
using RsDesign.Controls.Docking;

using LoggerNET.CAT;
using LoggerNET.ImpExp;
using LoggerNET.Resources;
using LoggerNET.GeoUtils;
using LoggerNET.Versioning;

using LoggerNET.Configuration;

using RsDesign.Globe;
using Tao.Platform.Windows;



namespace LoggerNET.Forms
{
    #region CallBookForm
    partial class CallBookForm : RsDockingForm
    {
        private System.ComponentModel.IContainer components = null;

        public CallBookForm()
        {
            this.InitializeComponent();
            this.Components = components;
        }

        /// <summary>
        /// Disposes the container only when disposing is true and the container exists, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CallBookForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Image = global::LoggerNET.Properties.Resources.user_orange;
            this.Name = "CallBookForm";
            this.Text = "Базы данных позывных";
            this.ResumeLayout(false);

        }

        #endregion
    }
    #endregion
}
