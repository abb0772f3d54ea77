/*
 * A text box hosts an embedded square button, docked at its right edge, or at its left edge when
 * MyRightToLeftLayout is set and isLeftOnly returns false. setButtonPostion reapplies the button's
 * size, caption, image and docking, and it runs after construction, layout flag changes, caption
 * changes and system setting changes. A click first re-lays the button, then raises OnClickButton
 * unless the box is read-only. Subclasses can override the click handling, the edge choice and the
 * GUID accessors.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace SolveRix {
    public class MiderexButtonTextBox : ArbTextBox {

        public event EventHandler OnClickButton;

        private ArbButton button=new ArbButton();
        /// <summary>
        /// setImage clears textButton and setButtonText clears imageButton, so those setters leave
        /// at most one of the two set.
        /// </summary>
        private Image imageButton=null;
        private String textButton="";

        private bool myRightToLeftLayout = false;

        public MiderexButtonTextBox()
            : base() {
            button.Click += new EventHandler(button_Click);
            setButtonPostion();
        }
        
        [DefaultValue(false)]
        public bool MyRightToLeftLayout {
            get { return myRightToLeftLayout; }
            set {
                if (myRightToLeftLayout != value) {
                    myRightToLeftLayout = value;
                    setButtonPostion();
                }
            }
        }

        private void setButtonPostion() {
            try {
                // Both button sides come from the box height, so a box 24 high gets a 20 by 20
                // button.
                int buttonWidth = this.Height-4;
                button.TabStop = false;
                button.Parent = this;
                button.BringToFront();
                this.Controls.Add(button);
                button.Width = buttonWidth;
                button.Height = buttonWidth;
                button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
                button.UseVisualStyleBackColor = true;
                button.setText(textButton);
                button.Image = imageButton;
                // With the flag on and isLeftOnly returning true, the button still docks Right.
                if (myRightToLeftLayout && !isLeftOnly()) {
                    button.Dock = System.Windows.Forms.DockStyle.Left;
                } else {
                    button.Dock = System.Windows.Forms.DockStyle.Right;
                }
            } catch (Exception ex) {
                // Layout errors are reported through addError under a code, not thrown to the
                // caller.
                ArbGlobal.addError("SolveRix2204", ex);
            }
        }

        void button_Click(object sender, EventArgs e) {
            setClickButton();
        }
        
        public virtual void setClickButton() {
            try {
                setButtonPostion();
                // A read-only box still re-lays its button but raises no event.
                if (!this.ReadOnly) {
                    if (this.OnClickButton != null) {
                        this.OnClickButton(this, new EventArgs());
                    }
                }
            } catch (Exception ex) {
                ArbGlobal.addError("SolveRix2266", ex);
            }
        }

        public void setImage(Image value) {
            // Outside the run state the call changes nothing, so the fields keep their previous
            // values.
            if (ArbGlobal.stateApp.isRunApp) {
                imageButton = value;
                textButton = "";
                setButtonPostion();
            }
        }
        
        public void setButtonText(String value) {
            if (ArbGlobal.stateApp.isRunApp) {
                imageButton = null;
                textButton = value;
                setButtonPostion();
            }
        }

        public virtual String getRegGUID() {
            return "00000000-0000-0000-0000-000000000000";
        }

        public virtual void setRegGUID(String g) {
        }

        public virtual bool isLeftOnly() {
            return false;
        }
        
        /// <summary>
        /// After the base class applies the new settings, the button layout is rebuilt to match
        /// them.
        /// </summary>
        public override void changeSettingSystem() {
            base.changeSettingSystem();
            setButtonPostion();
        }

    }
}
