/*
 * Forwards the DVD setting, the Files list and the Burn, Erase and Eject commands to one COM
 * object held in a single field, returning its results unchanged. That field is set only in
 * EndInit, so the BeginInit and EndInit pair must have run before any of these members is used;
 * until then each of them throws NullReferenceException.
 */
namespace AxZylBurnerAXControl
{
    /// <summary>
    /// The Windows Forms wrapper of the control. Mono's AxHost cannot be shown on a form, so this
    /// derives from Control and creates the control by its ProgID when initialization ends.
    /// </summary>
    public class AxZylBurnerAX : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize
    {
        private ZylBurnerAXControl.IZylBurnerAX ocx;
        
        private System.Windows.Forms.AxHost.State ocxState;
        
        public System.Windows.Forms.AxHost.State OcxState
        {
            get
            {
                return this.ocxState;
            }
            set
            {
                this.ocxState = value;
            }
        }
        
        public virtual bool DVD
        {
            get
            {
                return this.ocx.DVD;
            }
            set
            {
                this.ocx.DVD = value;
            }
        }
        
        public virtual System.Collections.IList Files
        {
            get
            {
                // Hands out the object's own list rather than a copy, so files added here are the
                // ones its next burn sees.
                return this.ocx.Files;
            }
        }
        
        public void BeginInit()
        {
        }
        
        public void EndInit()
        {
            // Each call makes a new object, so a second EndInit drops the first one together with
            // its Files entries and DVD setting.
            this.ocx = ((ZylBurnerAXControl.IZylBurnerAX)(Microsoft.VisualBasic.Interaction.CreateObject("ZylBurnerAXControl.ZylBurnerAX", "")));
        }
        
        public virtual int Burn(string drive)
        {
            return this.ocx.Burn(drive);
        }
        
        public virtual int Erase(string drive, bool fullErase)
        {
            return this.ocx.Erase(drive, fullErase);
        }
        
        public virtual int Eject(string drive)
        {
            return this.ocx.Eject(drive);
        }
    }
}
