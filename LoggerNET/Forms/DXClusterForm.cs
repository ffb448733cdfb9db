/*
 * Dockable window for the DX cluster. The constructor passes the designer's component container to
 * the docking base through Components, and Dispose releases that container.
 */
using RsDesign.Controls.Docking;

namespace LoggerNET.Forms {
    /// <summary>
    /// Dock форма для работы с DX-кластером
    /// </summary>
    internal partial class DXClusterForm : RsDockingForm {
        public DXClusterForm(){
            InitializeComponent();
            this.Components = components;
        }
        protected override void Dispose(bool disposing){
            if(disposing && (components != null)){
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
