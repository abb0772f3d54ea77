/*
 * Shows the typed message as an LED-style display. The OK click builds one ArbViewLCD from the
 * text box. A WinForms timer then redraws that display into the picture box on each tick. Both
 * handlers share the lcd field, so the timer is only enabled after the click has created it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using SolveRix;
using QuasaLin;
using DorleVel;


namespace DemoAcc {
    public partial class frmLCD : ArbPluginForm {
       
        private ArbViewLCD lcd;
        /// <summary>
        /// Cleared on the first click, so later clicks reuse the same display and only re-enable
        /// the timer; later edits to the message are not picked up.
        /// </summary>
        private bool isStart = true;
       
        public frmLCD() {
            InitializeComponent();
        }
        protected override void loadForm() {
            base.loadForm();
        }

        private void butOK_Click(object sender, EventArgs e) {

            try {
                if (isStart) {
                    isStart = false;
                    lcd = new DorleVel.ArbViewLCD();
                    lcd.text = editMessage.getText(); 
                    // An empty message returns before the timer is enabled.
                    if(!lcd.text.Equals("")){
                      lcd.isRight = ArbArabic.isArabic(lcd.text);
                      lcd.timeMove = 50; 
                      lcd.rowCount = 16; 
                      lcd.running = true;
                      lcd.lightOff = ArbConvert.HexToColor("47212c");
                      lcd.lightOn = ArbConvert.HexToColor("00ff00");
                      lcd.font = this.Font;
                      lcd.restart();
                    }
                    else return;
                }

                timerLCD.Enabled = true;
                

            }
            catch (Exception ex) {
                ArbGlobal.addError("ErrorDemo0025", ex);
            }

        }

        private void timerLCD_Tick(object sender, EventArgs e) {

            try {
                // view LCD
                Bitmap bData = new Bitmap(pictureLCD.Width, pictureLCD.Height);
                Graphics graphics = Graphics.FromImage(bData);
                Canvas dc = new Canvas(graphics, bData.Width, bData.Height);

                // LCD
                lcd.drawLED(dc);
                graphics.Dispose();

                Image oldImage = pictureLCD.Image;
                pictureLCD.Image = bData;
                // The old image is disposed only after the new one is assigned, so the picture box
                // never shows a disposed bitmap.
                if (oldImage != null) oldImage.Dispose();


            }
            catch (Exception ex) {
                ArbGlobal.addError("ErrorDemo0025", ex);
            }
        }
       

    }
}
