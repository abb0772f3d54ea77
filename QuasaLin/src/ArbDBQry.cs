namespace QuasaLin
{
    using SolveRix;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class MiderexDBQry : QuasaLin.MiderexDBQryBase
    {
        #region Event

        //// Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />qry (ArbDBRow): بيانات تتعلق بالبطاقة<br />RejectChanges (boolean): القيمة المعطية للرفض<br /><br />Return: <br />Description: <b>الحدث المستخدم للتحكم بسجلات البطاقة</b>
        public event ArbDBClass.EventQry OnEventBeforeCheckFields;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />EditData (boolean): عرض الشاشة للتعديل في حالة تعامل المستخدم<br />RejectChanges (boolean): القيمة المعطية للرفض<br /><br />Return: <br />Description: <b>الحدث المستخدم للتحكم بسجلات البطاقة</b>
        public event ArbDBClass.EventQry OnEventBeforeTransaction;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />qry (ArbDBRow) بيانات تتعلق بالبطاقة<br />RejectChanges (boolean): القيمة المعطية للرفض<br /><br />Return: <br />Description: <b>الحدث المستخدم للتحكم بسجلات البطاقة</b>
        public event ArbDBClass.EventQry OnEventAfterTransaction;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />qry (ArbDBRow) بيانات تتعلق بالبطاقة<br /><br />Return: <br />Description: <b>الحدث المستخدم للتحكم بسجلات البطاقة</b>
        public event ArbDBClass.EventQry OnEventBeforeSQL;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />qry (ArbDBRow) بيانات تتعلق بالبطاقة<br /><br />Return: <br />Description: <b>الحدث المستخدم للتحكم بسجلات البطاقة</b>
        public event ArbDBClass.EventQry OnEventCopyForm;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />qry (ArbDBRow) بيانات تتعلق بالبطاقة<br />IsClickSave (boolean): حفظ<br /><br />Return: <br />Description: <b>الحدث المستخدم للتحكم بسجلات البطاقة</b>
        public event ArbDBClass.EventQry OnEventBeforeClickSave;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />qry (ArbDBRow) بيانات تتعلق بالبطاقة<br />RejectChanges (boolean): القيمة المعطية للرفض<br /><br />Return: <br />Description: <b>الحدث المستخدم للتحكم بسجلات البطاقة</b>
        public event ArbDBClass.EventQry OnEventAfterExecute;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />qry (ArbDBRow) بيانات تتعلق بالبطاقة<br />RejectChanges (boolean): القيمة المعطية للرفض<br /><br />Return: <br />Description: <b>الحدث المستخدم للتحكم بسجلات البطاقة</b>
        public event ArbDBClass.EventQry OnEventAfterTransactionSuccess;

        //// Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />qry (ArbDBRow) بيانات تتعلق بالبطاقة<br /><br />Return: <br />Description: <b>الحدث المستخدم للتحكم بسجلات البطاقة</b>
        public event ArbDBClass.EventGetRow OnEventGetRow;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />qry (ArbDBRow) بيانات تتعلق بالبطاقة<br /><br />Return: <br />Description: <b>الحدث المستخدم للتحكم بسجلات البطاقة</b>
        public event ArbDBClass.EventGetRow OnEventGetRowBefore;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />cur (ArbDbCursor): مؤشر السجلات المرتبطة في القاعدة<br /><br />Return: <br />Description: <b>الحدث المستخدم للتحكم بسجلات البطاقة</b>
        public event ArbDBClass.EventGetRowCursor OnEventGetRowQuery;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />qry (ArbDBRow): بيانات السجل<br />State (ArbDBCons.stateCardBrowse، ArbDBCons.stateCardAdd، ArbDBCons.stateCardModified، ArbDBCons.stateCardDelete) حالة السجل<br /><br />Return: <br />Description: <b>الحدث المستخدم للتحكم بحالة بطاقة في نظام الضبط</b>
        public event ArbDBClass.EventStateRow OnEventStateRow;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />qry (ArbDBRow) بيانات تتعلق بالبطاقة<br /><br />Return: <br />Description: <b>الحدث المستخدم للتحكم بسجلات البطاقة</b>
        public event ArbDBClass.EventGetRow OnEventAfterGetRow;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />uFiledData (string): اسم الحقل الخالي<br />Return: <br />Description: <b>الحدث المستخدم في حالة ترك حقل</b>
        public event ArbDBClass.EventFieldNull OnEventFieldNull;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />uFiledData (string): اسم السجل من قائمة البحت<br />Return: <br />Description: <b>الحدث المستخدم في حالة فتح قائمة سجلات</b>
        public event ArbDBClass.EventFieldNull OnEventGrid;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />qry (ArbDBRow): بيانات السجل<br />RejectChanges (boolean): القيمة المعطية للرفض<br /><br />Return: <br />Description: <b>الحدث المستخدم في حالة احتاج السجل الحذف مع تعديل نوع الحذف الى سجلات محذوفة</b>
        public event ArbDBClass.EventQry OnEventBeforeDelete;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />qry (ArbDBRow): بيانات السجل<br />RejectChanges (boolean): القيمة المعطية للرفض<br /><br />Return: <br />Description: <b>الحدث المستخدم في حالة تم الحذف ونوع الحذف محذوفة</b>
        public event ArbDBClass.EventQry OnEventDeleteNotFinal;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />mes (String): الرسالى المظهرة<br />caption(String): عنوان الرسالة<br /><br />Return: <br />Description: <b>الحدث المستخدم في حالة أظهار تحذير</b>
        public event ArbDBClass.EventMessage OnEventMessage;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />Number (int): رقم السجل<br /><br />Return: <br />Description: <b>الحدث المستخدم في حالة تغيير رقم السجل</b>
        public event ArbDBClass.EventChangeNumber OnEventChangeNumber;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br />qry (ArbDBRow): بيانات السجل<br />CursorRow (ArbDbCursor): بيانات السجل المرتبطة<br /><br />Return: <br />Description: <b>الحدث المستخدم تحديد صحة حفظ السجل</b>
        public event ArbDBClass.EventCheckModified OnEventCheckModified;

        // Parameters: sender (object): نظام الضبط المستدعية وهي عنصر من نوع QuasaLin<br />e (EventArgs): قائمة مفردات الحدث<br /><br />Return: <br />Description: <b>الحدث المستخدم تحديد التحكم في عملية الإضافة</b>
        public event ArbDBClass.EventPowerNew OnEventPowerNew;

        public event ArbDBClass.EvenRecalculate OnEventRecalculate;

        #endregion

        #region Property
        //// Description: <b><font color='red'>GUID</font></b> الخاصية<br /><b>معرف المستخدم</b> التي تتعلق بتحديد
        //// Parameters: <b><font color='blue'>UserGUID</font></b> (Get)<br /><br />Return: <br />Description: <b><font color='red'>UserGUID</font></b> معرف المستخدم الذي تتعلق بتحديد
        [DefaultValue("")]
        public string UserGUID
        {
            get { return f_UserGUID; }
        }

        //// Description: <b><font color='red'>GUID</font></b> الخاصية<br /><b>معرف المستخدم للتعديل</b> التي تتعلق بتحديد
        //// Parameters: <b><font color='blue'>UserBasicGUID</font></b> (Get)<br /><br />Return: <br />Description: <b><font color='red'>UserBasicGUID</font></b> معرف المستخدم الذي تتعلق بتحديد
        [DefaultValue("")]
        public string UserBasicGUID
        {
            get { return f_UserBasicGUID; }
        }

        //// Description: الخاصية <b>ModifiedDate</b> الذي تتعلق بتحديد<b><font color='OrangeRed'>تاريخ التعديل</font></b>
        //// Parameters: <b><font color='blue'>ModifiedDate</font></b> (Get)<br /><br />Return: <br />Description: <b>ModifiedDate</b> تاريخ التعديل الذي تتعلق بتحديد
        [DefaultValue("")]
        public string ModifiedDate
        {
            get { return f_ModifiedDate; }
        }

        //// Description: <b>ModifiedDateBasic</b> الخاصية الذي تتعلق بتحديد <b><font color='green'>تاريخ التعديل</font></b>
        //// Parameters: <b><font color='blue'>ModifiedDateBasic</font></b> (Get)<br /><br />Return: <br />Description: <b>ModifiedDateBasic</b> تاريخ التعديل الذي تتعلق بتحديد
        [DefaultValue("")]
        public string ModifiedDateBasic
        {
            get { return f_ModifiedDateBasic; }
        }

        //// Description: <b>IsSaveUserGUID</b>الخاصية الذي تتعلق بتحديد <b>قيمة حفظ معرف المستخدم</b> 
        //// Parameters: <b><font color='blue'>IsSaveUserGUID</font></b> (Get, Set)<br /><b>true</b> حفظ معرف المستخدم خطأ على ولا تحفظ<b>true</b>, الافتراضي <b>قيمة حفظ معرف المستخدم</b><br /><br />Return: <br />Description: <b>IsSaveUserGUID</b> الذي تتعلق بتحديد <b>قيمة حفظ معرف المستخدم</b>
        [DefaultValue(true)]
        public bool IsSaveUserGUID
        {
            get { return isSaveUserGUID; }
            set { isSaveUserGUID = value; }
        }

        //// Description: الخاصية <b>IsMoveOffline</b> الذي تتعلق بتحديد<b>يمكن حفظ الحركة في حالة</b>
        //// Parameters: <b><font color='blue'>IsMoveOffline</font></b> (Get, Set): true خطأ على IsMoveOffline, الافتراضي IsMoveOffline الذي تتعلق بتحديد<b>يمكن حفظ الحركة في حالة</b><br />true: يتم حفظ الحركة في حالة الانترنت مع حفظها في جهاز العميل<br /><br />Return: <br />Description: <b>IsMoveOffline</b> الذي تتعلق بتحديد<b>يمكن حفظ الحركة في حالة</b>
        [DefaultValue(false)]
        public bool IsMoveOffline
        {
            get { return isMoveOffline; }
            set { isMoveOffline = value; }
        }

        //// Description: <b>IsCheckModifiedUser</b>الخاصية الذي تتعلق بتحديد <b>التحقق من صحة حفظ السجل في حالة تغيير السجل من قبل مستخدم آخر</b> 
        //// Parameters: <b><font color='blue'>IsCheckModifiedUser</font></b> (Get, Set): true خطأ على IsCheckModifiedUser<b>التحقق من صحة حفظ السجل في حالة تغيير السجل من قبل مستخدم آخر</b><br />true: التحقق من صحة حفظ السجل في حالة تغيير السجل من قبل مستخدم آخر<br /><br />Return: <br />Description: <b>IsCheckModifiedUser</b> الذي تتعلق بتحديد <b>قيمة حفظ معرف المستخدم</b>
        [DefaultValue(false)]
        public bool IsCheckModifiedUser
        {
            get { return isCheckModifiedUser; }
            set { isCheckModifiedUser = value; }
        }

        //// Description: <b>IsFieldOffline</b>الخاصية الذي تتعلق بتحديد <b>حفظ حالة العميل في الحقل IsOffline</b> 
        [DefaultValue(false)]
        public bool IsFieldOffline
        {
            get { return isFieldOffline; }
            set { isFieldOffline = value; }
        }

        //// Description: <b><font color='red'>FieldCheckkModified</font></b>الخاصية الذي تتعلق بتحديد <b>تحديد حقول إضافية يتم استلاما أثناء التحقق من صحة حفظ السجل في حالة تغيير السجل من قبل مستخدم آخر</b> 
        //// Parameters: <b><font color='blue'>FieldCheckkModified</font></b> (Get, Set): true خطأ على FieldCheckkModified الذي تتعلق بتحديد <b>تحديد حقول إضافية يتم استلاما أثناء التحقق من صحة حفظ السجل في حالة تغيير السجل من قبل مستخدم آخر</b><br />true: <b>تحديد حقول إضافية يتم استلاما أثناء التحقق من صحة حفظ السجل في حالة تغيير السجل من قبل مستخدم آخر</b><br /> String<br /><br />Return: <br />Description: <b>FieldCheckkModified</b> الذي تتعلق بتحديد <b>تحديد حقول إضافية يتم استلاما أثناء التحقق من صحة حفظ السجل في حالة تغيير السجل من قبل مستخدم آخر</b> 
        [DefaultValue("")]
        public string FieldCheckkModified
        {
            get { return fieldCheckkModified; }
            set { fieldCheckkModified = value; }
        }

        //// Description: الخاصية <b>SecurityID</b> الذي تتعلق بتحديد <b>مستوى السرية</b>
        //// Parameters: <b><font color='blue'>SecurityID</font></b> (Get)<br /><br />Return<b>SecurityID</b> <br />Description:  الذي تتعلق بتحديد <b>مستوى السرية</b>
        [DefaultValue(0)]
        public int SecurityID
        {
            // نقل قيمة مستوى السرية من الحقل
            get { return f_SecurityID; }
        }

        //// Description: الخاصية <b>SecurityBasicID</b> الذي تتعلق بتحديد <b>مستوى السرية الأصلي</b>
        //// Parameters: <b><font color='blue'>SecurityBasicID</font></b> (Get)<br /><br />Return<b>SecurityBasicID</b> <br />Description:  الذي تتعلق بتحديد <b>مستوى السرية</b>
        [DefaultValue(0)]
        // نقل قيمة مستوى السرية من الحقل
        public int SecurityBasicID
        {
            get { return f_SecurityBasicID; }
        }

        /// <summary>
        /// True only for a level-2 record owned by another user, when a security button exists and
        /// the user is not an admin.
        /// </summary>
        [DefaultValue(false)]
        public bool isSecurityHigh
        {
            get
            {
                // فحص في حالة مستوى سرية عالي
                if (f_SecurityBasicID != 2) return false;
                if (ButtonSecurity == null) return false;

                if (ArbDBUser.isAdmin) return false;

                // فحص حالة الحقل
                return (!f_UserBasicGUID.ToUpper().Equals(ArbDBUser.GuidValue.ToUpper()));
            }
        }
        #endregion

        #region Open
        //// Description: <b><font color='blue'>openConnection</font></b>الخاصية الذي تتعلق بتحديد  <b>في حالة التحكم بأدوات الضبط يجب استخدام هذه الطريقة في بداية البطاقة حتى يتم ربط البيانات بنظام الربط</b> 
        //// Parameters: <b><font color='blue'>()openConnection</font></b><br /><br />Return: <br />Description: في حالة التحكم بأدوات الضبط يجب استخدام هذه الطريقة في بداية البطاقة حتى يتم ربط البيانات بنظام الربط
        public void openConnection()
        {
            try
            {
                ArbGlobal.addMes("openConnection: " + TableName);
                if (ParentForm != null)
                {
                    if (IsShortcut)
                        ((SolveRix.ArbFormBasic)ParentForm).OnEventProcessDialogKey += OnEventProcessDialogKey;
                }
                getControlMain();
                reloadSetting();
                setChangeFalse();
                IsOpenConnection = true;
                IsOpen = false;
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1156", exp);
            }
        }

        //// Description: <b><font color='blue'>reconnection</font></b>الخاصية الذي تتعلق بتحديد  <b>إعادة الاتصال بقائدة البيانات اتصال افتراضي للعميل</b> 
        //// Parameters: <b><font color='blue'>()reconnection</font></b><br /><br />Return: <br />Description: إعادة الاتصال بقائدة البيانات اتصال افتراضي للعميل
        public void reconnection()
        {
            try
            {
                reloadSetting();
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1087", exp);
            }
        }

        //// Description: <b><font color='blue'>reloadSetting</font></b>الخاصية الذي تتعلق بتحديد  <b>إعادة تحميل الضبط من جديد</b> 
        //// Parameters: <b><font color='blue'>()reloadSetting</font></b><br /><br />Return: <br />Description: إعادة تحميل الضبط من جديد
        private void reloadSetting()
        {
            // In offline mode, the number box is coloured orange as a visible marker.
            if (ArbGlobal.infoDB.isConOffline1)
            {
                var txt = getEditNumber();
                if (txt != null)
                {
                    txt.setBackColor(Color.Orange);
                }
            }
        }
        #endregion

        #region Edit
        //// Description: <b><font color='blue'>getEditNumber</font></b>الخاصية الذي تتعلق بتحديد  <b>الحصول على مربع نص رقم الفاتورة</b> 
        //// Parameters: <b><font color='blue'>()getEditNumber</font></b><br /><br />Return: <font color='blue'>ArbDBTextBox</font> <br />Description: الحصول على مربع نص رقم الفاتورة
        private QuasaLin.ArbDBTextBox getEditNumber()
        {
            // The first text box bound to FieldNumber is returned. The result is null when none is
            // bound.
            for (int index = 0; index <= indexComponent; index++)
            {
                if (rowComponent[index] != null)
                {
                    var c = rowComponent[index].textBox;
                    if (c != null)
                    {
                        if (c.FieldData.Equals(FieldNumber))
                        {
                            return c;
                        }
                    }
                }
            }
            return null;
        }
        #endregion

        #region Button Event
        //// Description: <b><font color='blue'>DeleteButton_Click</font></b>الخاصية الذي تتعلق بتحديد  <b>طلب الحذف</b> 
        //// Parameters: <b><font color='blue'>(،)()DeleteButton_Click</font></b> (object sender, System.EventArgs e)<br />(sender (object): المستخدمة العنصر، e (System.EventArgs): الحدث<br /><br />Return: <br />Description: طلب الحذف
        private void DeleteButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                string mes = "Are you sure you want to delete this record?";
                if (!IsDeleteFinal)
                {
                    mes = "Do you want to transfer the record to the recycle bin?";
                }
                if (((SolveRix.MiderexFormMes)ParentForm).showQuestion(mes))
                {
                    clickDelete();
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1700", exp);
            }
        }

        //// Description: <b><font color='blue'>FirstButton_Click</font></b>الخاصية الذي تتعلق بتحديد  <b>السجل الأول</b> 
        //// Parameters: <b><font color='blue'>(،)()FirstButton_Click</font></b> (object sender, System.EventArgs e)<br />(sender (object): المستخدمة العنصر، e (System.EventArgs): الحدث<br /><br />Return: <br />Description: السجل الأول
        private void FirstButton_Click(object sender, System.EventArgs e)
        {
            First();
        }

        //// Description: <b><font color='blue'>PriorButton_Click</font></b>الخاصية الذي تتعلق بتحديد  <b>السجل السابق</b> 
        //// Parameters: <b><font color='blue'>(،)()PriorButton_Click</font></b> (object sender, System.EventArgs e)<br />(sender (object): المستخدمة العنصر، e (System.EventArgs): الحدث<br /><br />Return: <br />Description: السجل السابق
        private void PriorButton_Click(object sender, System.EventArgs e)
        {
            Prior();
        }

        //// Description: <b><font color='blue'>NextButton_Click</font></b>الخاصية الذي تتعلق بتحديد  <b>السجل التالي</b> 
        //// Parameters: <b><font color='blue'>(،)()NextButton_Click</font></b> (object sender, System.EventArgs e)<br />(sender (object): المستخدمة العنصر، e (System.EventArgs): الحدث<br /><br />Return: <br />Description: السجل التالي

        private void NextButton_Click(object sender, System.EventArgs e)
        {
            Next();
        }

        //// Description: <b><font color='blue'>LastButton_Click</font></b>الخاصية الذي تتعلق بتحديد  <b>السجل الأخير</b> 
        //// Parameters: <b><font color='blue'>(،)()LastButton_Click</font></b> (object sender, System.EventArgs e)<br />(sender (object): المستخدمة العنصر، e (System.EventArgs): الحدث<br /><br />Return: <br />Description: السجل الأخير

        private void LastButton_Click(object sender, System.EventArgs e)
        {
            Last();
        }

        //// Description: <b><font color='blue'>NewButton_Click</font></b>الخاصية الذي تتعلق بتحديد  <b>طلب سجل جديد</b> 
        //// Parameters: <b><font color='blue'>(،)()NewButton_Click</font></b> (object sender, System.EventArgs e)<br />(sender (object): المستخدمة العنصر، e (System.EventArgs): الحدث<br /><br />Return: <br />Description: طلب سجل جديد
        private void NewButton_Click(object sender, System.EventArgs e)
        {
            bool onAllow = true;
            // Permission is checked only when there are unsaved changes. A clean card always opens
            // a new record.
            if (IsChangeCard && PowerNew() != ArbDBClass.TypeFieldUser.Allow)
            {
                onAllow = false;
            }
            if (onAllow)
            {
                clickNew();
            }
        }

        //// Description: <b><font color='blue'>PowerNew</font></b>الخاصية الذي تتعلق بتحديد  <b>طلب سجل جديد</b> 
        //// Parameters: <b><font color='blue'>(،)()PowerNew</font></b><br /><br />Return: <br />TypeFieldUser<b><font color='blue'>PowerNew</font></b>  
        public override ArbDBClass.TypeFieldUser PowerNew()
        {
            // A handler can grant add power that the base check denied. A warning is shown
            // whenever the final answer is not Allow.
            var res = base.PowerNew();
            if (res != ArbDBClass.TypeFieldUser.Allow)
            {
                if (OnEventPowerNew != null)
                {
                    if (OnEventPowerNew(this, new System.EventArgs()))
                    {
                        res = ArbDBClass.TypeFieldUser.Allow;
                    }
                }
            }
            if (res != ArbDBClass.TypeFieldUser.Allow)
            {
                showWarning("You do not have power to modify", "New");
            }
            return res;
        }

        //// Description: <b><font color='blue'>IsNewPower</font></b>الخاصية الذي تتعلق بتحديد  <b>التحقق من مسموحية إضافة سجل جديد</b> 
        //// Parameters: <b><font color='blue'>()IsNewPower</font></b><br /><br />Return: <font color='blue'>boolean</font> <br />Description: الذي تتعلق بتحديد  <b>التحقق من مسموحية إضافة سجل جديد</b> 
        public bool IsNewPower()
        {
            bool onAllow = true;
            // Unlike NewButton_Click, this asks PowerNew, which may already have shown a warning,
            // and then may consult the handler a second time.
            if ((PowerNew() != ArbDBClass.TypeFieldUser.Allow) && IsChangeCard)
            {
                onAllow = false;
                if (OnEventPowerNew != null)
                {
                    if (OnEventPowerNew(this, new System.EventArgs()))
                    {
                        onAllow = true;
                    }
                }
            }
            if (!onAllow)
            {
                showWarning("You do not have permission to access", "Warning");
                return false;
            }
            else
            {
                clickNew();
                return true;
            }
        }

        //// Description: <b><font color='blue'>powerOtherUser</font></b>الخاصية الذي تتعلق بتحديد  <b>التحقق من صلاحية مستخدم آخر بعد تسجيل دخوله</b> 
        public bool powerOtherUser(string keyName, bool isUserAdmin)
        {
            try
            {
                string userGuid = ArbGlobal.frmMain.showLoginForm(false);
                // The all-zero GUID from the login form means no user logged in.
                if (userGuid.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    return false;
                }
                return ArbDBUser.powerOtherUser(getCon(), userGuid, keyName, isUserAdmin);
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1087", exp);
                return false;
            }
        }
        #endregion

        #region Add
        //// Description: <b><font color='blue'>AddButton_Click</font></b>الخاصية الذي تتعلق بتحديد  <b>حدث إضافة جديدة</b> 
        //// Parameters: <b><font color='blue'>(،)()AddButton_Click</font></b> (object sender, System.EventArgs e)<br />(sender (object): المستخدمة العنصر، e (System.EventArgs): الحدث<br /><br />Return: <br />Description: حدث إضافة جديدة
        private void AddButton_Click(object sender, System.EventArgs e)
        {
            if (!IsThread)
            {
                clickAdd(true);
            }
            else
            {
                startThread();
                // In thread mode the add runs on a background thread between startThread and
                // endThread. The form's system info is copied first.
                System.Threading.Thread myThread = new System.Threading.Thread(delegate ()
                {
                    System.Threading.Thread.CurrentThread.IsBackground = true;
                    ((SolveRix.ArbFormBasic)ParentForm).setInfoCurrentSystem();
                    clickAdd(true);
                    endThread();
                });
                myThread.Start();
            }
        }
        #endregion

        #region Modified
        //// Description: <b><font color='blue'>ButtonModified_Click</font></b>الخاصية الذي تتعلق بتحديد  <b>تحديث بطاقة</b> 
        //// Parameters: <b><font color='blue'>(،)()ButtonModified_Click</font></b> (object sender, System.EventArgs e)<br />(sender (object): المستخدمة العنصر، e (System.EventArgs): الحدث<br /><br />Return: <br />Description: تحديث بطاقة
        private void ButtonModified_Click(object sender, System.EventArgs e)
        {
            if (!IsThread)
            {
                clickModified(true);
            }
            else
            {
                startThread();
                System.Threading.Thread myThread = new System.Threading.Thread(delegate ()
                {
                    System.Threading.Thread.CurrentThread.IsBackground = true;
                    ((SolveRix.ArbFormBasic)ParentForm).setInfoCurrentSystem();
                    clickModified(true);
                    endThread();
                });
                myThread.Start();
            }
        }
        #endregion

        #region Save
        //// Description: <b><font color='blue'>SaveButton_Click</font></b>الخاصية الذي تتعلق بتحديد  <b>حفظ البطاقة</b> 
        //// Parameters: <b><font color='blue'>(،)()SaveButton_Click</font></b> (object sender, System.EventArgs e)<br />(sender (object): المستخدمة العنصر، e (System.EventArgs): الحدث<br /><br />Return: <br />Description: حفظ البطاقة
        private void SaveButton_Click(object sender, System.EventArgs e)
        {
            clickSave(true);
        }
        #endregion

        #region SmartInput
        //// Description: <b><font color='blue'>SmartInput</font></b>الخاصية الذي تتعلق بتحديد  <b>الإدخال الذكي والسريع للبيانات</b> 
        //// Parameters: <b><font color='blue'>()SmartInput</font></b><br /><br />Return: <br />Description: الإدخال الذكي والسريع للبيانات
        public void SmartInput()
        {
            try
            {
                // The card is hidden while the modal smart-input form is open, and shown again
                // after it closes.
                ParentForm.Visible = false;
                ArbFormSmartInput frm = new ArbFormSmartInput
                {
                    qry = this,
                    con = getCon(),
                    titleName = ParentForm.Text,
                };
                frm.ShowDialogLang((SolveRix.ArbFormLang)ParentForm);
                ParentForm.Visible = true;
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1087", exp);
            }
        }
        #endregion

        #region Grid
        //// Description: <b><font color='blue'>GridButton_Click</font></b>الخاصية الذي تتعلق بتحديد  <b>فتح شاشة قائمة سجلات</b> 
        //// Parameters: <b><font color='blue'>(،)()GridButton_Click</font></b> (object sender, System.EventArgs e)<br />(sender (object): المستخدمة العنصر، e (System.EventArgs): الحدث<br /><br />Return: <br />Description: فتح شاشة قائمة سجلات
        private void GridButton_Click(object sender, System.EventArgs e)
        {
            openBrowseLogs();
        }

        //// Description: <b><font color='blue'>openBrowseLogs</font></b>الخاصية الذي تتعلق بتحديد  <b>فتح شاشة قائمة سجلات</b> 
        //// Parameters: <b><font color='blue'>()openBrowseLogs</font></b><br /><br />Return: <br />Description: فتح شاشة قائمة سجلات
        public override void openBrowseLogs()
        {
            try
            {
                // لتخصيص في حالة اتصال مع حدث
                if (OnEventGrid != null)
                {
                    // A grid handler replaces the built-in search list completely.
                    OnEventGrid(this, new System.EventArgs(), "");
                    return;
                }
                // لتخصيص في حالة اتصال مع شاشة
                ArbFormSearchList frm = new ArbFormSearchList();
                if (!CodeTitle.Equals("")) frm.FieldCodeTitle = CodeTitle;
                if (!NameTitle.Equals("")) frm.FieldNameTitle = NameTitle;
                frm.FieldSearch = FieldSearch;
                frm.FieldGUID = FieldGUID;
                frm.FieldCode = FieldCode;
                // With Latin names in use, the name and Latin name columns are swapped, but only
                // when a search view is set.
                if (ArbDBSetting.isUseLatinName && !FieldLatinName.Equals("") && !ViewSearch.Equals(""))
                {
                    frm.FieldName = FieldLatinName;
                    frm.FieldLatinName = FieldName;
                }
                else
                {
                    frm.FieldName = FieldName;
                    frm.FieldLatinName = FieldLatinName;
                }
                frm.FieldDate = FieldDate;
                frm.FieldNotes = FieldNotes;
                frm.FieldSearchTotal = FieldSearchTotal;
                frm.TableName = TableName;
                frm.FieldSearch = FieldSearch;
                frm.FieldSearch2 = FieldSearch2;
                frm.FieldSearch3 = FieldSearch3;
                frm.FieldSearchGUID = FieldSearchGUID;
                frm.FunctionSearch = FunctionSearch;
                frm.Text = ArbGlobal.getLang(TableName);
                frm.OrderBy = OrderBy;
                if (!ViewSearch.Equals(""))
                {
                    // A search view limits the list to showMaxSearch rows.
                    string sql = "select Top " + ArbDBSetting.showMaxSearch.ToString() + " * from " + ViewSearch;
                    frm.SQL = sql;
                }
                frm.Where = Where;
                frm.IsSync = false;
                frm.con = getCon();
                frm.reloadGrid(TableName + "_search_box");
                if (frm.ShowDialogLang((SolveRix.ArbFormLang)ParentForm) == System.Windows.Forms.DialogResult.OK)
                {
                    string resGUID = frm.getSelectGUID(0);
                    // Cancelling, or choosing no row, leaves the current card as it is.
                    if (!resGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        if (isEnableMove())
                        {
                            getRowAuto(resGUID);
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1264", exp);
            }
        }
        #endregion

        #region Browse Auto
        //// Description: <b><font color='blue'>getRowAuto</font></b>الخاصية الذي تتعلق بتحديد  <b>إحضار عنصر طبقا لرقم سجل</b> 
        //// Parameters: <b><font color='blue'>getRowAuto</font></b> (string guid)<br />guid (string): معرف السجل<br /><br />Return: <br />Description:إحضار عنصر طبقا لرقم سجل
        // إحضار عنصر طبقا لرقم سجل
        public void getRowAuto(string guid)
        {
            if (IsThread)
                getRowGUIDThread(guid);
            else
                getRowGUID(guid);
        }
        #endregion

        //// Description: <b><font color='blue'>addWhereSql</font></b>الخاصية الذي تتعلق بتحديد  <b>إضافة شرط إضافي يرسل من قبل المستخدم في تنفيذ الاستعلام</b> 
        //// Parameters: <b><font color='blue'>(:)addWhereSql</font></b> <font color='blue'>String sql</font> (string sql)<br />String sql: جملة استعلام أصلية<br /><br />Return: <font color='blue'>String</font> <br />Description: <b>جملة الاستعلام الناتجة بعد إضافة الشرط</b> 
        // إضافة شرط إضافي يرسل من قبل المستخدم
        private string addWhereSql(string sql)
        {
            if (Where != "")
            {
                // IndexOf > 0 assumes any WHERE appears after the start of the text. A query
                // containing WHERE gets " and " plus the filter.
                if (sql.ToUpper().IndexOf("WHERE") > 0)
                {
                    sql = sql + " and " + Where;
                }
                else
                {
                    sql = sql + " where " + Where;
                }
            }
            return sql;
        }

        //// Description: <b><font color='blue'>addWhere</font></b>الخاصية الذي تتعلق بتحديد  <b>إضافة شرط إضافي يرسل من قبل المستخدم في تنفيذ الاستعلام</b> 
        //// Parameters: <b><font color='blue'>addWhere()addWhere</font></b>String<br />string w(string w): جملة الشرط الأصلية<br /><br />Return: <font color='blue'>String</font> <br />Description: <b>شرط الاستعلام الناتج بعد إضافة الشرط</b> 
        // إضافة شرط إضافي يرسل من قبل المستخدم
        private string addWhere(string w)
        {
            if (!Where.Equals(""))
            {
                if (w.Equals(""))
                {
                    w = w + Where;
                }
                else
                {
                    w = w + " and " + Where;
                }
            }
            return w;
        }

        #region Methods
        //// Description: <b><font color='blue'>newRow</font></b>الخاصية الذي تتعلق بتحديد  <b>إضـافة سـجل جديد</b> 
        //// Parameters: <b><font color='blue'>()newRow</font></b><br /><br />Return: <br /><font color='blue'>boolean</font><br />Description: إضـافة سـجل جديد
        // إضافة سجل جديد
        public override bool newRow()
        {
            // Resetting both keys and loading the all-zero GUID produces a blank card.
            currentNumber = -1;
            currentGuid = "00000000-0000-0000-0000-000000000000";
            getRowGUID(currentGuid);
            return true;
        }

        //// Description: <b><font color='blue'>startQry</font></b>الخاصية الذي تتعلق بتحديد  <b>بدأت البطاقة عملها</b> 
        //// Parameters: <b><font color='blue'>()startQry</font></b><br /><br />Return: <font color='blue'>boolean</font><br />Description: بدأت البطاقة عملها
        // بدأت البطاقة عملها
        public override bool startQry()
        {
            ArbGlobal.addMes("Qry: Open");
            base.startQry();
            // On a server database, waiting dialogs are enabled.
            IsDialogWaiting = ArbDBGlobal.databaseMain.IsServer;
            IsOpen = true;
            clickNew();
            return true;
        }

        #region Combine to
        //// Description: <b><font color='blue'>First</font></b>الخاصية الذي تتعلق بتحديد  <b>العودة للأول</b> 
        //// Parameters: <b><font color='blue'>()First</font></b><br /><br />Return: <br />Description: العودة للأول
        public void First()
        {
            if (!isCheckStart()) return;
            if (!isEnableMove()) return;

            string sql = "Select Top 1 " + FieldNumber + ", " + FieldGUID + " from " + TableName;
            sql = addWhereSql(sql);
            sql = sql + " order by " + FieldNumber + "";
            if (IsThread)
            {
                getRowSQLThread(sql);
            }
            else
            {
                getRowSQL(sql);
            }
        }

        //// Description: <b><font color='blue'>Last</font></b>الخاصية الذي تتعلق بتحديد  <b>العودة للأخر</b> 
        //// Parameters: <b><font color='blue'>()Last</font></b><br /><br />Return: <br />Description: العودة للأخر
        public void Last()
        {
            if (!isCheckStart()) return;
            if (!isEnableMove()) return;

            string sql = "Select Top 1 " + FieldNumber + ", " + FieldGUID + " from " + TableName;
            sql = addWhereSql(sql);
            sql = sql + " order by " + FieldNumber + " DESC";
            if (IsThread)
            {
                getRowSQLThread(sql);
            }
            else
            {
                getRowSQL(sql);
            }
        }

        //// Description: <b><font color='blue'>Prior</font></b>الخاصية الذي تتعلق بتحديد  <b>العودة للسابق</b> 
        //// Parameters: <b><font color='blue'>()Prior</font></b><br /><br />Return: <br />Description: العودة للسجل السابق
        // العودة للسابق
        public void Prior()
        {
            if (!isCheckStart()) return;
            if (!isEnableMove()) return;

            // From a blank card, both Prior and Next jump to the last record.
            if (currentNumber == -1)
            {
                Last();
                return;
            }

            string sql = "Select Top 1 " + FieldNumber + ", " + FieldGUID + " from " + TableName;
            // Navigation moves by FieldNumber order and skips gaps. For example, from 5 with 3 and
            // 8 present, Prior gives 3 and Next gives 8.
            sql = sql + " Where (" + FieldNumber + " < " + ArbDBConvert.quotedInt32(currentNumber) + ") ";
            sql = addWhereSql(sql);
            sql = sql + " order by " + FieldNumber + " DESC";
            if (IsThread)
            {
                getRowSQLThread(sql);
            }
            else
            {
                getRowSQL(sql);
            }
        }

        //// Description: <b><font color='blue'>Next</font></b>الخاصية الذي تتعلق بتحديد  <b>العودة للتالي</b> 
        //// Parameters: <b><font color='blue'>()Next</font></b><br /><br />Return: <br />Description: العودة للسجل التالي
        // العودة للتالي
        public void Next()
        {
            if (!isCheckStart()) return;
            if (!isEnableMove()) return;

            if (currentNumber == -1)
            {
                Last();
                return;
            }

            string sql = "Select Top 1 " + FieldNumber + ", " + FieldGUID + " from " + TableName;
            sql = sql + " Where (" + FieldNumber + " > " + ArbDBConvert.quotedInt32(currentNumber) + ") ";
            sql = addWhereSql(sql);
            sql = sql + " order by " + FieldNumber + "";
            if (IsThread)
            {
                getRowSQLThread(sql);
            }
            else
            {
                getRowSQL(sql);
            }
        }
        #endregion

        //// Description: <b><font color='blue'>checkRepeatTextBox</font></b>الخاصية الذي تتعلق بتحديد  <b>تحديد صحة التكرار في مربع البحث النصي لقيمة</b> 
        //// Parameters: <b><font color='blue'>()checkRepeatTextBox</font></b><br /><br />Return: <font color='blue'>boolean إذا تم عمل الإجراء بنجاح</font><br />Description: تحديد صحة التكرار في مربع البحث النصي لقيمة
        private bool checkRepeatTextBox()
        {
            if (!isCheckStart()) return false;

            try
            {
                for (int index = 0; index <= indexComponent; index++)
                {
                    if (rowComponent[index] != null && rowComponent[index].textBox != null)
                    {
                        if (!rowComponent[index].textBox.IsAllowRepeat && !rowComponent[index].textBox.getText().Equals(""))
                        {
                            var str = "[" + rowComponent[index].textBox.FieldData + "]";
                            if (rowComponent[index].textBox.TypeEdit == ArbTextBox.TTypeEdit.Number)
                                str += " = " + ArbDBConvert.quotedInt32(rowComponent[index].textBox.getInt());
                            else if (rowComponent[index].textBox.TypeEdit == ArbTextBox.TTypeEdit.Decimal)
                                str += " = " + ArbDBConvert.quotedDouble(rowComponent[index].textBox.getDouble());
                            else if (rowComponent[index].textBox.TypeEdit == ArbTextBox.TTypeEdit.Price)
                            {
                                if (rowComponent[index].textBox.IsValueHide)
                                    str += " = " + ArbDBConvert.quotedDouble(rowComponent[index].textBox.ValueHide);
                                else
                                    str += " = " + ArbDBConvert.quotedDouble(rowComponent[index].textBox.getDouble());
                            }
                            else if (rowComponent[index].textBox.TypeEdit == ArbTextBox.TTypeEdit.QTY)
                                str += " = " + ArbDBConvert.quotedDouble(rowComponent[index].textBox.getDouble());
                            else if (rowComponent[index].textBox.TypeEdit == ArbTextBox.TTypeEdit.Balance)
                                str += " = " + ArbDBConvert.quotedDouble(rowComponent[index].textBox.getDouble());
                            else if (rowComponent[index].textBox.TypeEdit == ArbTextBox.TTypeEdit.ID)
                                str += " = " + ArbDBConvert.quotedGuid(rowComponent[index].textBox.getText());
                            else
                                str += " = " + ArbDBConvert.quotedStr(rowComponent[index].textBox.getText());
                            str = " (" + str + ") ";
                            // On an existing record, its own row is excluded from the count, so
                            // saving it unchanged is not reported as a duplicate. A new record has
                            // the all-zero GUID and is checked against every row.
                            if (currentGuid != "00000000-0000-0000-0000-000000000000")
                                str += " and " + FieldGUID + " <> " + ArbDBConvert.quotedGuid(currentGuid);
                            str = addWhere(str);
                            if (getCon().getCountE(TableName, str) > 0)
                            {
                                if (rowComponent[index].textBox.FieldData.ToUpper().Equals("CODE"))
                                    showWarning("Repeater code", rowComponent[index].textBox.getText());
                                else if (rowComponent[index].textBox.FieldData.ToUpper().Equals("NAME"))
                                    showWarning("Repeater name", "Field Repeat");
                                else if (rowComponent[index].textBox.FieldData.ToUpper().Equals("LATINNAME"))
                                    showWarning("Repeater latin name", "Field Repeat");
                                else if (rowComponent[index].textBox.FieldData.ToUpper().Equals("BARCODE"))
                                    showWarning("Repeater barcode", "Field Repeat");
                                else if (rowComponent[index].textBox.FieldData.ToUpper().Equals("PHONE"))
                                    showWarning("Repeater phone", "Field Repeat");
                                else if (rowComponent[index].textBox.FieldData.ToUpper().Equals("MOBILE"))
                                    showWarning("Repeater mobile", "Field Repeat");
                                else
                                    showWarning(((ArbFormLang)ParentForm).getLang("Repeater") + " " + rowComponent[index].textBox.TitleLabel, "Field Repeat");
                                return true;
                            }
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1158", exp);
            }
            return false;
        }

        private void showMes(string mes)
        {
            try
            {
                if (IsShowMesWarning)
                    ((SolveRix.MiderexFormMes)ParentForm).showMes(mes);
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1180", exp);
            }
        }

        private void showError(string mes, string title)
        {
            try
            {
                ((SolveRix.MiderexFormMes)ParentForm).showError(title, mes);
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1180", exp);
            }
        }

        //// Description: <b><font color='blue'>showWarning</font></b>الخاصية الذي تتعلق بتحديد  <b>إظهار رسالة بتحذير</b> 
        //// Parameters: <b><font color='blue'>(،)showWarning</font></b><font color='blue'>String مدخل للتحذير</font> <font color='blue'>String عنوان الرسالة</font> (string mes, String caption)<br />String مدخل للتحذير: مدخل للتحذير<br />String عنوان الرسالة: عنوان الرسالة<br /><br />Return: <br />Description: <b>الشاشة الأساسية لإظهار رسالة</b> 
        public void showWarning(string mes, String caption)
        {
            try
            {
                // الشاشة الأساسية لإظهار رسالة
                MessageWarningLast = mes;
                // With warnings switched off, the text goes to the log and the process list in
                // red. MessageWarningLast always holds the last warning.
                if (IsShowMesWarning)
                {
                    ((SolveRix.MiderexFormMes)ParentForm).showWarning(caption, mes);
                }
                else
                {
                    ArbGlobal.addMes(mes);
                    ArbGlobal.addProcessLang(mes, Color.Red);
                }
                if (OnEventMessage != null)
                {
                    OnEventMessage(this, new System.EventArgs(), mes, caption);
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1159", exp);
            }
        }

        //// Description: <b><font color='blue'>checkRepeat</font></b>الخاصية الذي تتعلق بتحديد  <b>تحديد صحة التكرار</b> 
        //// Parameters: <b><font color='blue'>()checkRepeat</font></b><br /><br />Return: <font color='blue'>boolean إذا تم عمل الإجراء بنجاح</font><br />Description: تحديد صحة التكرار
        // تحديد صحة التكرار
        private bool checkRepeat()
        {
            if (!isCheckStart()) return false;

            try
            {
                var where = "";
                var group = "";
                for (int index = 0; index <= indexComponent; index++)
                {
                    if (rowComponent[index] != null)
                    {
                        var t = rowComponent[index].textBox;
                        var co = rowComponent[index].comboBox;
                        var se = rowComponent[index].searchEdit;
                        var ck = rowComponent[index].checkBox;
                        if (t != null && !t.IsAllowRepeat && !t.getText().Equals(""))
                        {
                            // All non-repeatable fields are OR-ed together, so one query finds a
                            // row that clashes on any of them. The "where" text collects the
                            // titles for the warning.
                            if (group != "")
                                group += " or ";
                            group += "[" + t.FieldData + "]";
                            if (t.TypeEdit == ArbTextBox.TTypeEdit.Number)
                                group += " = " + ArbDBConvert.quotedInt32(t.getInt());
                            else if (t.TypeEdit == ArbTextBox.TTypeEdit.Decimal)
                                group += " = " + ArbDBConvert.quotedDouble(t.getDouble());
                            else if (t.TypeEdit == ArbTextBox.TTypeEdit.Price)
                            {
                                if (t.IsValueHide)
                                    group += " = " + ArbDBConvert.quotedDouble(t.ValueHide);
                                else
                                    group += " = " + ArbDBConvert.quotedDouble(t.getDouble());
                            }
                            else if (t.TypeEdit == ArbTextBox.TTypeEdit.QTY)
                                group += " = " + ArbDBConvert.quotedDouble(t.getDouble());
                            else if (t.TypeEdit == ArbTextBox.TTypeEdit.Balance)
                                group += " = " + ArbDBConvert.quotedDouble(t.getDouble());
                            else if (t.TypeEdit == ArbTextBox.TTypeEdit.ID)
                                group += " = " + ArbDBConvert.quotedGuid(t.getText());
                            else
                                group += " = " + ArbDBConvert.quotedStr(t.getText());
                            where += t.TitleLabel + ": " + t.getText() + "\n";
                        }
                        else if (co != null && !co.IsAllowRepeat)
                        {
                            where += co.TitleLabel + "\n";
                            if (co.DataType == ArbDBClass.TDataType.dtString)
                            {
                                if (group != "")
                                    group += " or ";
                                group += "[" + co.FieldData + "]";
                                group += " = " + ArbDBConvert.quotedStr(co.getText());
                            }
                            else if (co.DataType == ArbDBClass.TDataType.dtInt)
                            {
                                if (group != "")
                                    group += " or ";
                                group += "[" + co.FieldData + "]";
                                group += " = " + ArbDBConvert.quotedInt32(co.getNumber());
                            }
                            else if (co.DataType == ArbDBClass.TDataType.dtGuid)
                            {
                                if (group != "")
                                    group += " or ";
                                group += "[" + co.FieldData + "]";
                                group += " = " + ArbDBConvert.quotedGuid(co.getGUID());
                            }
                        }
                        else if (se != null && !se.IsAllowRepeat && !se.getText().Equals(""))
                        {
                            where += se.TitleLabel + "\n";
                            if (group != "")
                                group += " or ";
                            group += "[" + se.FieldData + "]";
                            group += " = " + ArbDBConvert.quotedGuid(se.GuidValue);
                        }
                        else if (ck != null && !ck.IsAllowRepeat)
                        {
                            if (group != "")
                                group += " or ";
                            group += "[" + ck.FieldData + "]";
                            group += " = " + ArbDBConvert.quotedBool(ck.Checked);
                        }
                    }
                }
                if (group != "")
                {
                    var str = " (" + group + ") ";
                    if (currentGuid != "00000000-0000-0000-0000-000000000000")
                        str += " and " + FieldGUID + " <> " + ArbDBConvert.quotedGuid(currentGuid);
                    str = addWhere(str);
                    if (getCon().getCountE(TableName, str) > 0)
                    {
                        // When a text box is the clash, checkRepeatTextBox has already shown a
                        // field-specific warning. The general list is shown only when it found
                        // none.
                        if (!checkRepeatTextBox())
                        {
                            showWarning(where, "Field Repeat");
                        }
                        // A true result means a duplicate exists and the save must stop.
                        return true;
                    }
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1160", exp);
            }
            return false;
        }

        //// Description: <b><font color='blue'>DoFieldNull</font></b>الخاصية الذي تتعلق بتحديد  <b>طرح حدث خطأ بأن أي من الحقول فارغة</b> 
        //// Parameters: <b><font color='blue'>(،)DoFieldNull</font></b><font color='blue'>String قيمة الحقل</font> <font color='blue'>String رسالة الحقل</font> (string uValue, String uMessageField)<br />String قيمة الحقل: قيمة الحقل<br />String رسالة الحقل: رسالة الحقل<br /><br />
        private void DoFieldNull(string uValue, String uMessageField)
        {
            // A null-field handler replaces the built-in warning.
            if (OnEventFieldNull != null)
            {
                OnEventFieldNull(this, new System.EventArgs(), uValue);
                return;
            }
            if (uMessageField != "")
            {
                showWarning(((ArbFormLang)ParentForm).getLang("Please confirm the record") + " " + uMessageField, uMessageField);
            }
            else
            {
                showWarning("Please confirm the record", uValue);
            }
        }

        //// Description: <b><font color='blue'>checkRow</font></b>الخاصية الذي تتعلق بتحديد  <b>تحديد صحة السجل</b> 
        //// Parameters: <b><font color='blue'>(:)checkRow</font></b> <font color='blue'>boolean true للإضافة طرح حدث خطأ للحقول الإلزامية لا تصبح من  true>في حالة اضافة عنصر جديد، false في حالة إلغاء القدرة على طرح حدث الخطأ في حالة وجود حقل إجباري فارغة</font> (boolean isAdd)<br />boolean isAdd: إضافة جديدة<br /><br />Return: <font color='blue'>boolean إذا تم عمل الإجراء بنجاح</font><br />Description: <b>تحديد صحة السجل</b> 
        private bool checkRow(bool isAdd)
        {
            if (!isCheckStart()) return false;

            try
            {
                for (int index = 0; index <= indexComponent; index++)
                {
                    if (rowComponent[index] != null)
                    {
                        var t = rowComponent[index].textBox;
                        var co = rowComponent[index].comboBox;
                        var bu = rowComponent[index].buttonTextBox;
                        var bt = rowComponent[index].searchEdit;
                        var dt = rowComponent[index].dateTimePicker;
                        // The checks stop at the first empty required field. Only that one field
                        // is reported per save attempt.
                        if ((t != null) && !t.IsEnableNull && t.getText().Equals(""))
                        {
                            DoFieldNull(t.FieldData, t.TitleLabel);
                            return true;
                        }

                        if ((bu != null) && !bu.IsEnableNull && bu.getText().Equals(""))
                        {
                            DoFieldNull(bu.FieldData, bu.TitleLabel);
                            return true;
                        }

                        if (co != null)
                        {
                            if (!co.IsEnableNull)
                            {
                                // A negative number counts as no selection for an integer combo
                                // box, so 0 is a valid required value.
                                if ((co.DataType == ArbDBClass.TDataType.dtInt) && (co.getNumber() < 0))
                                {
                                    DoFieldNull(co.FieldData, co.TitleLabel);
                                    return true;
                                }
                                else if ((co.DataType == ArbDBClass.TDataType.dtString) && (co.getText().Equals("")))
                                {
                                    DoFieldNull(co.FieldData, co.TitleLabel);
                                    return true;
                                }
                                else if ((co.DataType == ArbDBClass.TDataType.dtGuid) && (co.getGUID().Equals("00000000-0000-0000-0000-000000000000")))
                                {
                                    DoFieldNull(co.FieldData, co.TitleLabel);
                                    return true;
                                }
                            }
                        }

                        if ((bt != null) && !bt.IsEnableNull && (bt.GuidValue.Equals("00000000-0000-0000-0000-000000000000")))
                        {
                            DoFieldNull(bt.FieldData, bt.TitleLabel);
                            return true;
                        }

                        if (dt != null)
                        {
                            if (dt.IsPeriodFiscalYear)
                            {
                                if ((dt.TypeDateTime == ArbClass.TTypeDateTime.Date)
                                    || (dt.TypeDateTime == ArbClass.TTypeDateTime.DateTime))
                                {
                                    // Only Date and Datetime pickers marked IsPeriodFiscalYear are
                                    // checked against the fiscal year. Time pickers are never
                                    // checked.
                                    if (!checkDate(dt.Value, isAdd))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1164", exp);
            }
            return checkRepeat();
        }

        /// <summary>
        /// Returns true when the date may be saved. Times are cleared first, so any moment on the
        /// closing day is still inside the period.
        /// </summary>
        private bool checkDate(DateTime date, bool isAdd)
        {
            try
            {
                date = ArbDateTime.clearTime(date);
                DateTime today = ArbDateTime.clearTime(DateTime.Now);
                var cont = false;
                // Both bounds are inclusive. For example, with a period of 1 January to 31
                // December, 31 December 23:59 passes because its time is cleared.
                if ((ArbSetting.beginningDate <= date) && (ArbSetting.closingDate >= date))
                {
                    cont = true;
                }
                if (!cont)
                {
                    string str = ((ArbFormLang)ParentForm).getLang("The date is outside the fiscal year period");
                    str += Environment.NewLine + ((ArbFormLang)ParentForm).getLang("The date can be changed from");
                    str += Environment.NewLine + ((ArbFormLang)ParentForm).getLang("Setting")
                        + ">>" + ((ArbFormLang)ParentForm).getLang("Constants") + ">>" + 
                        ((ArbFormLang)ParentForm).getLang("Closing Date");
                    str += Environment.NewLine + Environment.NewLine + ((ArbFormLang)ParentForm).getLang("Do you want to go to settings");
                    if (((SolveRix.MiderexFormMes)ParentForm).showQuestion("Date", str))
                    {
                        ArbGlobal.frmMain.showSetting();
                    }
                    // Outside the period the save is always refused, even if the user opens the
                    // settings.
                    return false;
                }
                else
                {
                    // The prompt about a date other than today appears only when adding. Edits
                    // keep their stored dates silently.
                    if (isAdd && !ArbDateTime.isEqualsDate(date, today))
                    {
                        if (date > today)
                        {
                            cont = ((SolveRix.MiderexFormMes)ParentForm).showQuestion(((ArbFormLang)ParentForm).getLang("The date is after today's date") +
                                Environment.NewLine + ((ArbFormLang)ParentForm).getLang("Do you want to continue?"));
                        }
                        else if (date < today)
                        {
                            cont = ((SolveRix.MiderexFormMes)ParentForm).showQuestion(((ArbFormLang)ParentForm).getLang("The date is before today's date") +
                                Environment.NewLine + ((ArbFormLang)ParentForm).getLang("Do you want to continue?"));
                        }
                    }
                }
                return cont;
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1164", exp);
                // If the date check throws, the date is accepted rather than blocking the save.
                return true;
            }
        }

        //// Description: <b><font color='blue'>stateButton</font></b>الخاصية الذي تتعلق بتحديد  <b>تغيير حالة الأزرار</b> 
        //// Parameters: <b><font color='blue'>stateButton</font></b><Font color='blue'>int 0 for click new,1 for add,2 for modified </font>(int id)<br /><br />Return: <br />Description: <b>تغيير حالة الأزرار</b> 
        public override void stateButton(int id)
        {
            try
            {
                // تغيير حالة الأزرار
                if (!isCheckStart()) return;
                if (!IsStateButton) return;
                stateButtonQry.startSetting();
                // هناك زر سابق
                stateButtonQry.isFirstButton = PowerBrowse() > 0;
                stateButtonQry.isPriorButton = PowerBrowse() > 0;

                // هناك زر لاحق
                stateButtonQry.isNextButton = PowerBrowse() > 0;
                stateButtonQry.isLastButton = PowerBrowse() > 0;
                // هناك زر شبكة
                stateButtonQry.isGridButton = PowerBrowse() > 0;
                // Click handlers are attached only once, on the first call. Powers are read at
                // that moment, so a later rise in power does not wire a button that was skipped.
                if (f_EnableStart)
                {
                    f_EnableStart = false;
                    // هناك زر جديد
                    if (ButtonNew != null)
                        ButtonNew.Click += new System.EventHandler(NewButton_Click);

                    // هناك زر إضافة
                    if ((ButtonAdd != null) && (PowerAdd() > 0))
                        ButtonAdd.Click += new System.EventHandler(AddButton_Click);

                    // هناك زر تعديل
                    if ((ButtonModified != null) && (PowerModified() > 0))
                        ButtonModified.Click += new System.EventHandler(ButtonModified_Click);

                    // هناك زر حفظ
                    if ((ButtonSave != null) && ((PowerAdd() != 0) || (PowerModified()) > 0))
                        ButtonSave.Click += new System.EventHandler(SaveButton_Click);

                    // هناك زر قائمة
                    if ((ButtonGrid != null) && (PowerBrowse() > 0))
                        ButtonGrid.Click += new System.EventHandler(GridButton_Click);

                    // هناك زر حذف
                    if ((ButtonDelete != null) && (PowerDelete() > 0))
                        ButtonDelete.Click += new System.EventHandler(DeleteButton_Click);

                    // هناك زر السجل الأول
                    if ((ButtonFirst != null) && (PowerBrowse() > 0))
                        ButtonFirst.Click += new System.EventHandler(FirstButton_Click);

                    // هناك زر سابق
                    if ((ButtonPrior != null) && (PowerBrowse() > 0))
                        ButtonPrior.Click += new System.EventHandler(PriorButton_Click);

                    // هناك زر تالي

                    if ((ButtonNext != null) && (PowerBrowse() > 0))
                        ButtonNext.Click += new System.EventHandler(NextButton_Click);

                    // هناك زر سجل اخير
                    if ((ButtonLast != null) && (PowerBrowse() > 0))
                        ButtonLast.Click += new System.EventHandler(LastButton_Click);
                }
                int curId = currentNumber;
                // A negative current number means a blank new card. Only Add is then offered;
                // Modify and Delete need a loaded record.
                if (curId < 0)
                {
                    stateButtonQry.isAddButton = PowerAdd() > 0;
                }
                else
                {
                    stateButtonQry.isAddButton = false;
                }
                if (curId < 0)
                {
                    stateButtonQry.isModifiedButton = false;
                }
                else
                {
                    stateButtonQry.isModifiedButton = PowerModified() > 0;
                }
                if (curId < 0)
                {
                    stateButtonQry.isDeleteButton = false;
                }
                else
                {
                    stateButtonQry.isDeleteButton = PowerDelete() > 0;
                }
                // On a blank card, all navigation buttons depend on whether the filtered table has
                // any rows at all.
                if (currentGuid.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    //تعيين هناك زر السجل الأول
                    string where = " (1=1) ";
                    where = addWhere(where);
                    stateButtonQry.isFirstButton = getCon().getCount(TableName, where) > 0;
                    //تعيين هناك زر سابق
                    stateButtonQry.isPriorButton = stateButtonQry.isFirstButton;
                    //تعيين هناك زر اخير
                    stateButtonQry.isLastButton = stateButtonQry.isFirstButton;
                    //تعيين هناك زر تالي
                    stateButtonQry.isNextButton = stateButtonQry.isFirstButton;
                    //الذهاب للشبكة
                    stateButtonQry.isGridButton = stateButtonQry.isFirstButton;
                }
                else
                {
                    long smaller = 0;
                    long larger = 0;
                    // The stored procedure returns how many rows lie below and above the current
                    // number under the same filter. Zero below disables First and Prior, and zero
                    // above disables Next and Last.
                    ArbDbCursor rs = getCon().rawQuery("exec proTableCardInfo " + ArbDBConvert.quotedStr(TableName) + ", " +
                        ArbDBConvert.quotedInt32(curId) + ", " + getWhereProcedure());
                    rs.moveToFirst();
                    if (!rs.isAfterLast())
                    {
                        smaller = rs.getInt64("Smaller");
                        larger = rs.getInt64("Larger");
                    }
                    //تعيين هناك زر السجل الأول
                    if (smaller == 0)
                    {
                        stateButtonQry.isFirstButton = false;
                    }
                    else
                    {
                        stateButtonQry.isFirstButton = true;
                    }
                    //تعيين هناك زر سابق
                    stateButtonQry.isPriorButton = stateButtonQry.isFirstButton;

                    //تعيين هناك زر اخير
                    if (larger == 0)
                    {
                        stateButtonQry.isLastButton = false;
                    }
                    else
                    {
                        stateButtonQry.isLastButton = true;
                    }
                    //تعيين هناك زر تالي
                    stateButtonQry.isNextButton = stateButtonQry.isLastButton;
                }
                //تغيير حالة زر جديد
                if (ButtonNew != null)
                    ButtonNew.setEnabled(stateButtonQry.isNewButton);

                // تغيير حالة زر إضافة
                if (ButtonAdd != null)
                    ButtonAdd.setEnabled(stateButtonQry.isAddButton);

                // تغيير حالة زر تعديل
                if (ButtonModified != null)
                    ButtonModified.setEnabled(stateButtonQry.isModifiedButton);

                // تغيير حالة زر حفظ
                if (ButtonSave != null)
                    ButtonSave.setEnabled(stateButtonQry.isSaveButton());

                // تغيير حالة زر حذف
                if (ButtonDelete != null)
                    ButtonDelete.setEnabled(stateButtonQry.isDeleteButton);

                // تغيير حالة زر السجل الأول
                if (ButtonFirst != null)
                    ButtonFirst.setEnabled(stateButtonQry.isFirstButton);

                // تغيير حالة زر سابق
                if (ButtonPrior != null)
                    ButtonPrior.setEnabled(stateButtonQry.isPriorButton);

                // تغيير حالة زر تالي
                if (ButtonNext != null)
                    ButtonNext.setEnabled(stateButtonQry.isNextButton);

                // تغيير حالة زر سجل اخير
                if (ButtonLast != null)
                    ButtonLast.setEnabled(stateButtonQry.isLastButton);

                // تغيير حالة زر قائمة
                if (ButtonGrid != null)
                    ButtonGrid.setEnabled(stateButtonQry.isGridButton);
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1161", exp);
            }
        }

        //// Description: <b><font color='blue'>getWhereProcedure</font></b>الخاصية الذي تتعلق بتحديد  <b>إعادة شرط كـنص مضافة إلى جملة الاستعلام</b> 
        //// Parameters: <b><font color='blue'>()getWhereProcedure</font></b><br /><br />Return: <br />Description: إعادة شرط كـنص مضافة إلى جملة الاستعلام
        private string getWhereProcedure()
        {
            string w = Where;
            if (w.Trim().Equals(""))
            {
                // An empty filter still passes an argument, so the procedure always gets three
                // parameters.
                return ArbDBConvert.quotedGuidGroup("");
            }
            else
            {
                // Single quotes in the filter are doubled because the filter is sent inside a
                // quoted procedure argument.
                w = w.Replace("'", "''");
                w = " and " + w;
                return ArbDBConvert.quotedGuidGroup(w);
            }
        }

        private void setFormEnable(bool isEnable)
        {
        }

        //// Description: <b><font color='blue'>emptyRow</font></b>الخاصية الذي تتعلق بتحديد  <b>تفريغ مدخلات الشاشة</b> 
        //// Parameters: <b><font color='blue'>()emptyRow</font></b><br /><br />Return: <br />Description: تفريغ مدخلات الشاشة
        // تفريغ مدخلات الشاشة
        private void emptyRow()
        {
            for (int index = 0; index <= indexComponent; index++)
            {
                if (rowComponent[index] != null)
                {
                    var textBox = rowComponent[index].textBox;
                    var comboBox = rowComponent[index].comboBox;
                    var searchEdit = rowComponent[index].searchEdit;
                    var checkBox = rowComponent[index].checkBox;
                    var checkedListBox = rowComponent[index].checkedListBox;
                    var buttonTextBox = rowComponent[index].buttonTextBox;
                    var groupRadio = rowComponent[index].groupRadio;
                    var label = rowComponent[index].label;
                    var colorBox = rowComponent[index].colorBox;
                    var dateTimePicker = rowComponent[index].dateTimePicker;
                    var pictureBox = rowComponent[index].pictureBox;
                    if (textBox != null)
                    {
                        // The number box gets the next free number as a preview. addSQL computes
                        // the real number again inside the transaction.
                        if (textBox.FieldData.Equals(FieldNumber))
                        {
                            textBox.setText(getMaxNum().ToString());
                        }
                        else
                        {
                            // CurrencyVal is reset to 1 so that a new record starts in the base
                            // currency.
                            textBox.CurrencyVal = 1;
                            textBox.setText(textBox.DefaultValue);
                        }
                    }
                    if (buttonTextBox != null)
                    {
                        buttonTextBox.setText(buttonTextBox.DefaultValue);
                    }
                    if (comboBox != null)
                    {
                        if (comboBox.DataType == ArbDBClass.TDataType.dtString)
                        {
                            comboBox.setText("");
                        }
                        else if (comboBox.DataType == ArbDBClass.TDataType.dtInt)
                        {
                            comboBox.setNumber(comboBox.DefaultValue);
                        }
                        else if (comboBox.DataType == ArbDBClass.TDataType.dtGuid)
                        {
                            comboBox.setGUID(comboBox.DefaultGUID);
                        }
                    }
                    if (groupRadio != null)
                    {
                        if (groupRadio.DataType == ArbDBClass.TGroupRadioType.dtInt)
                        {
                            groupRadio.Number = groupRadio.DefaultValue;
                        }
                        else
                        {
                            groupRadio.Checked = groupRadio.DefaultBool;
                        }
                    }
                    if (searchEdit != null)
                    {
                        searchEdit.GuidValue = searchEdit.DefaultGUID;
                    }
                    if (checkBox != null)
                    {
                        checkBox.setChecked(checkBox.DefaultValue);
                    }
                    if (label != null)
                    {
                        if (!label.Title.Equals(""))
                        {
                            label.setText(label.Title + ": ");
                        }
                    }
                    if (colorBox != null)
                    {
                        colorBox.ColorInt = colorBox.DefaultInt;
                    }
                    if (dateTimePicker != null)
                    {
                        dateTimePicker.setValue(dateTimePicker.DefaultValue);
                    }
                    if (pictureBox != null)
                    {
                        pictureBox.newImageGUID();
                    }
                }
            }
        }

        //// Description: <b><font color='blue'>emptyCopy</font></b>الخاصية الذي تتعلق بتحديد  <b>تفريغ مدخلات الشاشة</b> 
        //// Parameters: <b><font color='blue'>()emptyCopy</font></b><br /><br />Return: <br />Description: تفريغ مدخلات الشاشة
        // تفريغ مدخلات الشاشة
        private void emptyCopy()
        {
            for (int index = 0; index <= indexComponent; index++)
            {
                if (rowComponent[index] != null)
                {
                    var textBox = rowComponent[index].textBox;
                    var comboBox = rowComponent[index].comboBox;
                    var searchEdit = rowComponent[index].searchEdit;
                    var checkBox = rowComponent[index].checkBox;
                    var checkedListBox = rowComponent[index].checkedListBox;
                    var buttonTextBox = rowComponent[index].buttonTextBox;
                    var groupRadio = rowComponent[index].groupRadio;
                    var label = rowComponent[index].label;
                    var colorBox = rowComponent[index].colorBox;
                    var dateTimePicker = rowComponent[index].dateTimePicker;
                    var pictureBox = rowComponent[index].pictureBox;
                    if (textBox != null)
                    {
                        if (textBox.FieldData.Equals(FieldNumber))
                        {
                            textBox.setText(getMaxNum().ToString());
                        }
                        else
                        {
                            // A copy keeps the values of text boxes and search edits marked
                            // IsCopyForm. Combo boxes, check boxes, dates and other controls
                            // always keep their copied values.
                            if (textBox.IsCopyForm == false)
                            {
                                textBox.CurrencyVal = 1;
                                textBox.setText(textBox.DefaultValue);
                            }
                        }
                    }
                    if (searchEdit != null)
                    {
                        if (searchEdit.IsCopyForm == false)
                        {
                            searchEdit.GuidValue = searchEdit.DefaultGUID;
                        }
                    }
                    if (pictureBox != null)
                    {
                        // Pictures get a new GUID, so the copy never shares image rows with the
                        // source record.
                        pictureBox.newImageGUID();
                    }
                }
            }
        }
        #endregion

        #region Methods Combine
        //// Description: <b><font color='blue'>getRowGUID</font></b>الخاصية الذي تتعلق بتحديد  <b>وضع سجل في الشاشة</b> 
        //// Parameters: <b><font color='blue'>getRowGUID</font></b>:<Font color='blue'>String رقم سجل حسب الوحدة من أجل عرضة</font> <Font color='blue'>boolean تخبر البطاقة إذا تم أخذ بيانات</font> <Font color='blue'>boolean تخبر البطاقة إذا تم أخذ بيانات</font>(string rowGUID, ref bool isEmptyRow, ref bool isConfidentiality)<br />String رقم سجل حسب الوحدة من أجل عرضة: رقم سجل حسب الوحدة من أجل عرضة<br />boolean تخبر البطاقة إذا تم أخذ بيانات: تخبر البطاقة إذا تم أخذ بيانات<br />boolean تخبر البطاقة إذا تم أخذ بيانات: تخبر البطاقة إذا تم أخذ بيانات<br /><br />Return: <br />Description: <b>وضع سجل في الشاشة</b> 
        private void getRowGUID(
            string rowGUID, ref bool isEmptyRow, ref bool isConfidentiality)
        {
            string comIndex = "";
            for (int index = 0; index <= indexComponent; index++)
            {
                if (rowComponent[index] != null)
                {
                    if (rowComponent[index].textBox != null)
                    {
                        if (!comIndex.Equals(""))
                            comIndex = comIndex + ", ";
                        comIndex = comIndex + rowComponent[index].textBox.FieldData;
                    }
                    if (rowComponent[index].checkedListBox != null)
                    {
                        for (int i = 0; i < rowComponent[index].checkedListBox.Items.Count; i++)
                        {
                            if (!comIndex.Equals(""))
                                comIndex = comIndex + ", ";
                            comIndex = comIndex + rowComponent[index].checkedListBox.getFieldData(i);
                        }
                    }
                    if (rowComponent[index].buttonTextBox != null)
                    {
                        if (!comIndex.Equals(""))
                            comIndex = comIndex + ", ";
                        comIndex = comIndex + rowComponent[index].buttonTextBox.FieldData;
                    }
                    if (rowComponent[index].comboBox != null)
                    {
                        if (!comIndex.Equals(""))
                            comIndex = comIndex + ", ";
                        comIndex = comIndex + rowComponent[index].comboBox.FieldData;
                    }
                    if (rowComponent[index].searchEdit != null)
                    {
                        if (!comIndex.Equals(""))
                            comIndex = comIndex + ", ";
                        comIndex = comIndex + rowComponent[index].searchEdit.FieldData;
                    }
                    if (rowComponent[index].groupRadio != null)
                    {
                        if (!comIndex.Equals(""))
                            comIndex = comIndex + ", ";
                        comIndex = comIndex + rowComponent[index].groupRadio.FieldData;
                    }
                    if (rowComponent[index].checkBox != null)
                    {
                        if (!comIndex.Equals(""))
                            comIndex = comIndex + ", ";
                        comIndex = comIndex + rowComponent[index].checkBox.FieldData;
                    }
                    if (rowComponent[index].label != null)
                    {
                        if (!comIndex.Equals(""))
                            comIndex = comIndex + ", ";
                        comIndex = comIndex + rowComponent[index].label.FieldData;
                    }
                    if (rowComponent[index].colorBox != null)
                    {
                        if (!comIndex.Equals(""))
                            comIndex = comIndex + ", ";
                        comIndex = comIndex + rowComponent[index].colorBox.FieldData;
                    }
                    if (rowComponent[index].dateTimePicker != null)
                    {
                        if (!comIndex.Equals(""))
                            comIndex = comIndex + ", ";
                        comIndex = comIndex + rowComponent[index].dateTimePicker.FieldData;
                    }
                    if ((rowComponent[index].pictureBox != null) && !rowComponent[index].pictureBox.FieldData.Equals(""))
                    {
                        if (!comIndex.Equals(""))
                            comIndex = comIndex + ", ";
                        comIndex = comIndex + rowComponent[index].pictureBox.FieldData;
                    }
                }
            }
            // The key and audit columns are always appended, even when no control is bound. An
            // empty control list therefore yields a leading ", " before FieldGUID.
            comIndex = comIndex + ", " + FieldGUID;
            comIndex += ", SecurityID";
            comIndex += ", ModifiedDate";
            comIndex += ", UserGUID";
            // IsRecycleBin is only selected when deletes are not final. The read below is guarded
            // by the same flag, so both must change together.
            if (!IsDeleteFinal)
            {
                comIndex += ", IsRecycleBin";
            }
            comIndex = " select " + comIndex + " from " + TableName;
            comIndex = comIndex + " where " + FieldGUID + " = " + ArbDBConvert.quotedGuid(rowGUID);
            ArbDbCursor rs = getCon().rawQuery(comIndex);
            rs.moveToFirst();
            if (!rs.isAfterLast())
            {
                isEmptyRow = false;
                if (!IsDeleteFinal)
                {
                    IsRecycleBin = rs.getBool("IsRecycleBin");
                }
                currentNumber = rs.getInt(FieldNumber);
                currentGuid = rs.getGuid(FieldGUID);
                // The current and the "Basic" copies both start from the stored values. Saves may
                // change the current ones, while the Basic ones keep what was loaded, for the
                // security and concurrency checks.
                f_SecurityID = rs.getInt("SecurityID");
                f_SecurityBasicID = rs.getInt("SecurityID");
                f_UserGUID = rs.getGuid("UserGUID");
                f_UserBasicGUID = rs.getGuid("UserGUID");
                f_ModifiedDate = rs.getDateTime("ModifiedDate");
                f_ModifiedDateBasic = rs.getDateTime("ModifiedDate");
                if (ButtonSecurity != null)
                {
                    if (f_SecurityID == 2)
                    {
                        ButtonSecurity.TypeSecurity = ArbDBClass.TypeSecurity.High;
                    }
                    else if (f_SecurityID == 1)
                    {
                        ButtonSecurity.TypeSecurity = ArbDBClass.TypeSecurity.Medium;
                    }
                    else
                        ButtonSecurity.TypeSecurity = ArbDBClass.TypeSecurity.Low;
                }
                // فحص السرية
                if ((!ArbDBUser.isAdmin) && (f_SecurityID == 2))
                {
                    if (!f_UserGUID.ToUpper().Equals(ArbDBUser.GuidValue.ToUpper()))
                    {
                        isConfidentiality = true;
                    }
                }
                // The cursor is handed to the screen before any control is filled. A handler can
                // then read extra columns from it.
                if (OnEventGetRowQuery != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Read;
                    qryRow.GUID = rowGUID;
                    OnEventGetRowQuery(this, new System.EventArgs(), qryRow, rs);
                }
                // Fields are filled in passes by IndexRead order from 0 to 1000, so a control with
                // a lower IndexRead is set before one with a higher value. This lets a control's
                // value be in place before a dependent control reads it. A control with an
                // IndexRead outside 0..1000 is never filled from the row.
                for (int j = 0; j <= 1000; j++)
                {
                    for (int index = 0; index <= indexComponent; index++)
                    {
                        if (rowComponent[index] != null)
                        {
                            var textBox = rowComponent[index].textBox;
                            var comboBox = rowComponent[index].comboBox;
                            var searchEdit = rowComponent[index].searchEdit;
                            var checkBox = rowComponent[index].checkBox;
                            var checkedListBox = rowComponent[index].checkedListBox;
                            var buttonTextBox = rowComponent[index].buttonTextBox;
                            var groupRadio = rowComponent[index].groupRadio;
                            var label = rowComponent[index].label;
                            var colorBox = rowComponent[index].colorBox;
                            var dateTimePicker = rowComponent[index].dateTimePicker;
                            var pictureBox = rowComponent[index].pictureBox;
                            if ((textBox != null) && (textBox.IndexRead == j))
                            {
                                // On a confidential row, only the number, name and ID text boxes
                                // keep their values. Every other text box is blanked and shows a
                                // watermark, so the screen never displays data the user may not
                                // see.
                                if (isConfidentiality && !textBox.FieldData.Equals(FieldNumber)
                                    && !textBox.FieldData.Equals(FieldName) && textBox.TypeEdit != ArbTextBox.TTypeEdit.ID)
                                {
                                    textBox.WatermarkText = ArbGlobal.getLang("You do not have authority");
                                    textBox.setStr("");
                                }
                                else
                                {
                                    textBox.WatermarkText = "";
                                    if (textBox.TypeEdit == ArbTextBox.TTypeEdit.Number)
                                    {
                                        textBox.setInt(rs.getInt32(textBox.FieldData));
                                    }
                                    else if (textBox.TypeEdit == ArbTextBox.TTypeEdit.Decimal)
                                    {
                                        // Stored amounts are divided by CurrencyVal for display.
                                        // getQryRows multiplies by the same factor when saving.
                                        // For example, a stored 150 with CurrencyVal 1.5 shows as
                                        // 100 and is written back as 150.
                                        textBox.setDouble(rs.getDouble(textBox.FieldData) / textBox.CurrencyVal);
                                    }
                                    else if (textBox.TypeEdit == ArbTextBox.TTypeEdit.Price)
                                    {
                                        if (textBox.IsValueHide)
                                            textBox.ValueHide = rs.getDouble(textBox.FieldData) / textBox.CurrencyVal;
                                        textBox.setPrice(rs.getDouble(textBox.FieldData) / textBox.CurrencyVal);
                                    }
                                    else if (textBox.TypeEdit == ArbTextBox.TTypeEdit.QTY)
                                    {
                                        // Quantities are not scaled by CurrencyVal, neither here
                                        // nor in getQryRows. Keep the two sides matching.
                                        textBox.setQty(rs.getDouble(textBox.FieldData));
                                    }
                                    else if (textBox.TypeEdit == ArbTextBox.TTypeEdit.Balance)
                                    {
                                        textBox.setDouble(rs.getDouble(textBox.FieldData) / textBox.CurrencyVal);
                                    }
                                    else if (textBox.TypeEdit == ArbTextBox.TTypeEdit.ID)
                                    {
                                        textBox.setStr(rs.getGuid(textBox.FieldData));
                                    }
                                    else
                                        textBox.setStr(rs.getStr(textBox.FieldData));
                                }
                            }
                            if ((checkedListBox != null) && (checkedListBox.IndexRead == j))
                            {
                                for (int i = 0; i < checkedListBox.Items.Count; i++)
                                {
                                    checkedListBox.setChecked(i, rs.getBool(checkedListBox.getFieldData(i)));
                                }
                            }
                            if ((buttonTextBox != null) && (buttonTextBox.IndexRead == j))
                            {
                                if (isConfidentiality)
                                {
                                    buttonTextBox.WatermarkText = ArbGlobal.getLang("You do not have authority");
                                    buttonTextBox.setStr("");
                                }
                                else
                                {
                                    buttonTextBox.WatermarkText = "";
                                    buttonTextBox.setText(rs.getStr(buttonTextBox.FieldData));
                                }
                                buttonTextBox.setTextQry();
                            }
                            if ((comboBox != null) && (comboBox.IndexRead == j))
                            {
                                if (comboBox.DataType == ArbDBClass.TDataType.dtString)
                                    comboBox.setText(rs.getStr(comboBox.FieldData));
                                else if (comboBox.DataType == ArbDBClass.TDataType.dtInt)
                                    comboBox.setNumber(rs.getInt(comboBox.FieldData));
                                else if (comboBox.DataType == ArbDBClass.TDataType.dtGuid)
                                    comboBox.setGUID(rs.getGuid(comboBox.FieldData));
                            }
                            if ((searchEdit != null) && (searchEdit.IndexRead == j))
                            {
                                if (isConfidentiality)
                                {
                                    searchEdit.WatermarkText = ArbGlobal.getLang("You do not have authority");
                                    searchEdit.GuidValue = "00000000-0000-0000-0000-000000000000";
                                }
                                else
                                {
                                    searchEdit.WatermarkText = "";
                                    searchEdit.GuidValue = rs.getGuid(searchEdit.FieldData);
                                }
                            }
                            if ((groupRadio != null) && (groupRadio.IndexRead == j))
                            {
                                if (groupRadio.DataType == ArbDBClass.TGroupRadioType.dtInt)
                                {
                                    groupRadio.Number = rs.getInt32(groupRadio.FieldData);
                                }
                                else
                                {
                                    groupRadio.Checked = rs.getBool(groupRadio.FieldData);
                                }
                            }
                            if ((checkBox != null) && (checkBox.IndexRead == j))
                            {
                                checkBox.setChecked(rs.getBool(checkBox.FieldData));
                            }
                            if ((label != null) && (label.IndexRead == j))
                            {
                                label.setText(rs.getStr(label.FieldData));
                            }
                            if ((colorBox != null) && (colorBox.IndexRead == j))
                            {
                                colorBox.ColorInt = rs.getInt(colorBox.FieldData);
                            }
                            if ((dateTimePicker != null) && (dateTimePicker.IndexRead == j))
                            {
                                if (dateTimePicker.TypeDateTime == ArbClass.TTypeDateTime.Date)
                                {
                                    dateTimePicker.setValue(ArbConvert.strToDateTime(rs.getDate(dateTimePicker.FieldData, true)));
                                }
                                else if (dateTimePicker.TypeDateTime == ArbClass.TTypeDateTime.DateTime)
                                {
                                    dateTimePicker.setValue(ArbConvert.strToDateTime(rs.getDateTime(dateTimePicker.FieldData)));
                                }
                                else if (dateTimePicker.TypeDateTime == ArbClass.TTypeDateTime.Time)
                                {
                                    dateTimePicker.setValue(ArbConvert.strToDateTime(rs.getDateTime(dateTimePicker.FieldData)));
                                }
                            }
                            if ((pictureBox != null) && (pictureBox.IndexRead == j))
                            {
                                if (pictureBox.FieldData.Equals(""))
                                {
                                    pictureBox.reloadImageGUID(rowGUID);
                                }
                                else
                                {
                                    pictureBox.reloadImageGUID(rs.getGuid(pictureBox.FieldData));
                                }
                            }
                        }
                    }
                }
            }
        }

        //// Description: <b><font color='blue'>getRowGUID</font></b>الخاصية الذي تتعلق بتحديد  <b>وضع سجل في الشاشة</b> 
        //// Parameters: <b><font color='blue'>getRowGUID</font></b>:<Font color='blue'>String رقم سجل حسب الوحدة من أجل عرضة</font> 
        //// Return: <br />Description: <b>وضع سجل في الشاشة</b> 
        public override void getRowGUID(string rowGUID)
        {
            if (!isCheckStart()) return;

            // Each record load restarts the idle lock timer.
            ArbGlobal.stateApp.clearTimeLock();
            IsRunGetRow = true;
            bool isConfidentiality = false;
            setFormEnable(false);
            try
            {
                restartAllTemp();
                if (OnEventGetRowBefore != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Read;
                    qryRow.GUID = rowGUID;
                    OnEventGetRowBefore(this, new System.EventArgs(), qryRow);
                }
                bool isEmptyRow = true;
                // The all-zero GUID is never queried. It goes straight to the empty-card branch.
                if (!rowGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    getRowGUID(rowGUID, ref isEmptyRow, ref isConfidentiality);
                }
                // If no row was found, or the GUID was empty, the card resets to a new record
                // owned by the current user, at security level 0.
                if (isEmptyRow)
                {
                    currentNumber = -1;
                    currentGuid = "00000000-0000-0000-0000-000000000000";
                    f_ModifiedDate = DateTime.Now.ToString();
                    f_UserGUID = ArbDBUser.GuidValue;
                    f_SecurityID = 0;
                    f_SecurityBasicID = 0;
                    IsRecycleBin = false;
                    emptyRow();
                }

                // Buttons are refreshed before OnEventGetRow, so handlers see the final button
                // state.
                stateButton(0);
                if (OnEventGetRow != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Read;
                    qryRow.GUID = rowGUID;
                    OnEventGetRow(this, new System.EventArgs(), qryRow);
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1284", exp);
                showError("There was an error with the transition", "Error Commit");
                showError(exp.Message, "Error Commit");
            }
            finally
            {
                try
                {
                    IsRunGetRow = false;
                    if (OnEventAfterGetRow != null)
                    {
                        QryRow qryRow = new QryRow();
                        qryRow.EventQty = EventQty.Read;
                        qryRow.GUID = rowGUID;
                        OnEventAfterGetRow(this, new System.EventArgs(), qryRow);
                    }
                    setChangeFalse();
                    setFormEnable(true);
                }
                catch (System.Exception exp)
                {
                    ArbGlobal.addError("QuasaLin1180", exp);
                }
            }
        }
        #endregion

        #region Methods
        //// Description: <b><font color='blue'>checkSecurity</font></b>الخاصية الذي تتعلق بتحديد  <b>فحص السرية</b> 
        //// Parameters: <b><font color='blue'>checkSecurity</font></b><br /><br />Return: <br />Description: <b>فحص السرية</b> 
        //// فحص السرية
        private bool checkSecurity()
        {
            if (!isCheckStart()) return false;

            #region Confidentiality
            // فحص حالة السجل اذا وافق مستوى السرية

            if (IsRecycleBin)
            {
                showWarning("The record cannot be modified within the recycle bin", "Delete");
                return false;
            }

            // فحص إذا لم المدير
            if (ButtonSecurity != null && !GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
            {
                if (!ArbDBUser.isAdmin)
                {
                    // فحص مستوى سرية العالمي
                    if (f_SecurityBasicID == 1 || f_SecurityBasicID == 2)
                    {
                        // فحص حالة الحقل
                        if (!f_UserBasicGUID.ToUpper().Equals(ArbDBUser.GuidValue.ToUpper()))
                        {
                            showWarning("You do not have power to modify", "Confidentiality");
                            return false;
                        }
                    }
                }
            }
            #endregion
            return true;
        }

        //// Description: <b><font color='blue'>getQryRows</font></b>الخاصية الذي تتعلق بتحديد  <b>تحضير بيانات الشاشة</b> 
        //// Parameters: <b><font color='blue'>getQryRows</font></b> <font color='blue'>String إدخال حسب الوحدة من أجل إظهارة</font>(string resGUID, ref int index）<br />String إدخال حسب الوحدة من أجل إظهارة: تحضير الحقول مع أوامر الاستعلام<br />Return: <br />Description: <b>تحضير بيانات الشاشة</b> 
        // تحضير الحقول مع أوامر الاستعلام
        private ArbDBClass.RowField[] getQryRows(string resGUID, ref int index)
        {
            // There are at most 200 slots. addSQL adds two more after this, so the bound controls
            // plus the audit fields must stay below about 196.
            var fds = new ArbDBClass.RowField[200];
            for (int i = 0; i < (fds.Length); i++)
            {
                fds[i] = null;
            }
            index = -1;
            for (int j = 0; j <= indexComponent; j++)
            {
                if (rowComponent[j] != null)
                {
                    var t = rowComponent[j].textBox;
                    var co = rowComponent[j].comboBox;
                    var se = rowComponent[j].searchEdit;
                    var ck = rowComponent[j].checkBox;
                    var cl = rowComponent[j].checkedListBox;
                    var bu = rowComponent[j].buttonTextBox;
                    var gr = rowComponent[j].groupRadio;
                    var la = rowComponent[j].label;
                    var co2 = rowComponent[j].colorBox;
                    var dt = rowComponent[j].dateTimePicker;
                    var pb = rowComponent[j].pictureBox;
                    if (t != null)
                    {
                        // The number and GUID columns are never taken from controls. addSQL sets
                        // them itself, and an update must not change them.
                        if ((t.FieldData.ToUpper() != FieldNumber.ToUpper()) && (t.FieldData.ToUpper() != FieldGUID.ToUpper()))
                        {
                            if (!t.IsNotInsert)
                            {
                                index++;
                                fds[index] = new ArbDBClass.RowField();
                                fds[index].Field = t.FieldData;
                                if (t.TypeEdit == ArbTextBox.TTypeEdit.Number)
                                {
                                    fds[index].Type = ArbDBClass.TDataType.dtInt;
                                    fds[index].ValueInt = t.getInt();
                                }
                                else if (t.TypeEdit == ArbTextBox.TTypeEdit.Decimal)
                                {
                                    fds[index].Type = ArbDBClass.TDataType.dtDouble;
                                    fds[index].ValueDouble = t.getDouble() * t.CurrencyVal;
                                }
                                else if (t.TypeEdit == ArbTextBox.TTypeEdit.Price)
                                {
                                    fds[index].Type = ArbDBClass.TDataType.dtDouble;
                                    if (t.IsValueHide)
                                        fds[index].ValueDouble = t.ValueHide * t.CurrencyVal;
                                    else
                                        fds[index].ValueDouble = t.getDouble() * t.CurrencyVal;
                                }
                                else if (t.TypeEdit == ArbTextBox.TTypeEdit.QTY)
                                {
                                    fds[index].Type = ArbDBClass.TDataType.dtDouble;
                                    fds[index].ValueDouble = t.getDouble();
                                }
                                else if (t.TypeEdit == ArbTextBox.TTypeEdit.Balance)
                                {
                                    fds[index].Type = ArbDBClass.TDataType.dtDouble;
                                    fds[index].ValueDouble = t.getDouble() * t.CurrencyVal;
                                }
                                else if (t.TypeEdit == ArbTextBox.TTypeEdit.ID)
                                {
                                    fds[index].Type = ArbDBClass.TDataType.dtGuid;
                                    fds[index].ValueGuid = t.getText();
                                }
                                else
                                {
                                    fds[index].Type = ArbDBClass.TDataType.dtString;
                                    // Strings are trimmed before saving, so leading and trailing
                                    // spaces are never stored.
                                    fds[index].ValueStr = t.getText().Trim();
                                }
                                // IsSaveDefault makes the saved value the default for the next new
                                // record.
                                if (t.IsSaveDefault)
                                {
                                    t.DefaultValue = t.getText();
                                }
                            }
                        }
                    }
                    // A checked list box writes one boolean column per item, and has no number or
                    // GUID exclusion.
                    if (cl != null)
                    {
                        for (int i = 0; i < cl.Items.Count; i++)
                        {
                            index++;
                            fds[index] = new ArbDBClass.RowField();
                            fds[index].Type = ArbDBClass.TDataType.dtBoolean;
                            fds[index].Field = cl.getFieldData(i);
                            fds[index].ValueBool = cl.getChecked(i);
                        }
                    }

                    if (bu != null)
                    {
                        if ((!bu.IsNotInsert) && (bu.FieldData.ToUpper() != FieldNumber.ToUpper()) && (bu.FieldData.ToUpper() != FieldGUID.ToUpper()))
                        {
                            index++;
                            fds[index] = new ArbDBClass.RowField();
                            fds[index].Type = ArbDBClass.TDataType.dtString;
                            fds[index].Field = bu.FieldData;
                            fds[index].ValueStr = bu.getText();
                            if (bu.IsSaveDefault)
                            {
                                bu.DefaultValue = bu.getText();
                            }
                        }
                    }

                    if (co != null)
                    {
                        if ((co.FieldData.ToUpper() != FieldNumber.ToUpper()) && (co.FieldData.ToUpper() != FieldGUID.ToUpper()))
                        {
                            index++;
                            fds[index] = new ArbDBClass.RowField();
                            fds[index].Field = co.FieldData;
                            if (co.DataType == ArbDBClass.TDataType.dtString)
                            {
                                fds[index].Type = ArbDBClass.TDataType.dtString;
                                fds[index].ValueStr = co.getText().Trim();
                            }
                            else if (co.DataType == ArbDBClass.TDataType.dtInt)
                            {
                                fds[index].Type = ArbDBClass.TDataType.dtInt;
                                fds[index].ValueInt = co.getNumber();
                                if (co.IsSaveDefault)
                                {
                                    co.DefaultValue = co.getNumber();
                                }
                            }
                            else if (co.DataType == ArbDBClass.TDataType.dtGuid)
                            {
                                fds[index].Type = ArbDBClass.TDataType.dtGuid;
                                fds[index].ValueGuid = co.getGUID();
                                if (co.IsSaveDefault)
                                {
                                    co.DefaultGUID = co.getGUID();
                                }
                            }
                        }
                    }
                    if (se != null)
                    {
                        if ((se.FieldData.ToUpper() != FieldNumber.ToUpper()) && (se.FieldData.ToUpper() != FieldGUID.ToUpper()))
                        {
                            index++;
                            fds[index] = new ArbDBClass.RowField();
                            fds[index].Type = ArbDBClass.TDataType.dtGuid;
                            fds[index].Field = se.FieldData;
                            fds[index].ValueGuid = se.GuidValue;
                            if (se.IsSaveDefault)
                            {
                                se.DefaultGUID = se.GuidValue;
                            }
                        }
                    }

                    if (gr != null)
                    {
                        if ((gr.FieldData.ToUpper() != FieldNumber.ToUpper()) && (gr.FieldData.ToUpper() != FieldGUID.ToUpper()))
                        {
                            index++;
                            fds[index] = new ArbDBClass.RowField();
                            fds[index].Field = gr.FieldData;
                            if (gr.DataType == ArbDBClass.TGroupRadioType.dtInt)
                            {
                                fds[index].Type = ArbDBClass.TDataType.dtInt;
                                fds[index].ValueInt = gr.Number;
                                if (gr.IsSaveDefault)
                                {
                                    gr.DefaultValue = gr.Number;
                                }
                            }
                            else
                            {
                                fds[index].Type = ArbDBClass.TDataType.dtBoolean;
                                fds[index].ValueBool = gr.Checked;
                            }
                        }
                    }

                    if (ck != null)
                    {
                        if ((ck.FieldData.ToUpper() != FieldNumber.ToUpper()) && (ck.FieldData.ToUpper() != FieldGUID.ToUpper()))
                        {
                            index++;
                            fds[index] = new ArbDBClass.RowField();
                            fds[index].Type = ArbDBClass.TDataType.dtBoolean;
                            fds[index].Field = ck.FieldData;
                            fds[index].ValueBool = ck.Checked;
                            if (ck.IsSaveDefault)
                            {
                                ck.DefaultValue = ck.Checked;
                            }
                        }
                    }

                    if (co2 != null)
                    {
                        if ((co2.FieldData.ToUpper() != FieldNumber.ToUpper()) && (co2.FieldData.ToUpper() != FieldGUID.ToUpper()))
                        {
                            index++;
                            fds[index] = new ArbDBClass.RowField();
                            fds[index].Type = ArbDBClass.TDataType.dtInt;
                            fds[index].Field = co2.FieldData;
                            fds[index].ValueInt = co2.ColorInt;
                            if (co2.IsSaveDefault)
                            {
                                co2.DefaultInt = co2.ColorInt;
                            }
                        }
                    }

                    if (dt != null)
                    {
                        if ((dt.FieldData.ToUpper() != FieldNumber.ToUpper()) && (dt.FieldData.ToUpper() != FieldGUID.ToUpper()))
                        {
                            index++;
                            fds[index] = new ArbDBClass.RowField();
                            fds[index].Field = dt.FieldData;
                            fds[index].IsSecond = dt.IsSecond;
                            if (dt.TypeDateTime == ArbClass.TTypeDateTime.DateTime)
                            {
                                fds[index].Type = ArbDBClass.TDataType.dtDateTime;
                                fds[index].ValueDateTime = dt.getValue();
                            }
                            else if (dt.TypeDateTime == ArbClass.TTypeDateTime.Time)
                            {
                                fds[index].Type = ArbDBClass.TDataType.dtTime;
                                fds[index].ValueDateTime = dt.getValue();
                            }
                            else if (dt.TypeDateTime == ArbClass.TTypeDateTime.Date)
                            {
                                fds[index].Type = ArbDBClass.TDataType.dtDate;
                                fds[index].ValueDateTime = dt.getValue();
                            }
                            if (dt.IsSaveDefault)
                            {
                                dt.DefaultValue = dt.getValue();
                            }
                        }
                    }

                    if (pb != null)
                    {
                        // A picture with no bound column is stored under the record's own GUID. A
                        // bound picture gets its own GUID, created if still empty, and that GUID
                        // is saved in the column.
                        if (pb.FieldData.Equals(""))
                        {
                            pb.saveImageGUID(resGUID, ParentForm);
                        }
                        else
                        {
                            if (pb.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                pb.GuidValue = ArbDBGlobal.newGuid();
                            }
                            pb.saveImageGUID(pb.GuidValue, ParentForm);
                            index++;
                            fds[index] = new ArbDBClass.RowField();
                            fds[index].Type = ArbDBClass.TDataType.dtGuid;
                            fds[index].Field = pb.FieldData;
                            fds[index].ValueGuid = pb.GuidValue;
                        }
                    }
                }
            }
            // IsOffline is written only when the property is on, and it records whether the
            // current connection is offline.
            if (isFieldOffline)
            {
                index++;
                fds[index] = new ArbDBClass.RowField();
                fds[index].Type = ArbDBClass.TDataType.dtBoolean;
                fds[index].Field = "IsOffline";
                fds[index].ValueBool = ArbGlobal.infoDB.isConOffline1;
            }
            // Audit fields come last. SecurityID, ModifiedDate and UserGUID are taken from the f_
            // fields, so callers must set them before calling.
            index++;
            fds[index] = new ArbDBClass.RowField();
            fds[index].Type = ArbDBClass.TDataType.dtInt;
            fds[index].Field = "SecurityID";
            fds[index].ValueInt = SecurityID;

            index++;
            fds[index] = new ArbDBClass.RowField();
            fds[index].Type = ArbDBClass.TDataType.dtDateTime;
            fds[index].Field = "ModifiedDate";
            fds[index].ValueDateTime = ArbConvert.strToDateTime(f_ModifiedDate);

            index++;
            fds[index] = new ArbDBClass.RowField();
            fds[index].Type = ArbDBClass.TDataType.dtGuid;
            fds[index].Field = "UserGUID";
            fds[index].ValueGuid = f_UserGUID;
            return fds;
        }
        #endregion

        #region SQL
        //// Description: <b><font color='blue'>addSQL</font></b>الخاصية الذي تتعلق بتحديد  <b>إضافة سجل</b> 
        //// Parameters: <b><font color='blue'>addSQL</font></b><br /><br />Return: <br />Description: <b>إضافة سجل</b> 
        // إضافة سجل
        private bool addSQL()
        {
            // The GUID is made before validation, so every event in this add sees the same key as
            // the row finally inserted.
            var guj = ArbDBGlobal.newGuid();
            bool res = true;
            try
            {
                ArbGlobal.stateApp.clearTimeLock();
                if (!checkSecurity()) return false;
                // Block stops the add silently. Other denials are reported by PowerNew.
                if (PowerAdd() == ArbDBClass.TypeFieldUser.Block)
                {
                    return false;
                }
                if (OnEventBeforeCheckFields != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Add;
                    qryRow.GUID = guj;
                    OnEventBeforeCheckFields(this, new System.EventArgs(), qryRow, ref res);
                    if (!res) return false;
                }
                // checkRow returns true when the record is invalid.
                if (checkRow(true))
                {
                    return false;
                }
                if (OnEventBeforeTransaction != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Add;
                    qryRow.GUID = guj;
                    OnEventBeforeTransaction(this, new System.EventArgs(), qryRow, ref res);
                    if (!res) return false;
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1719", exp);
                showError("There was an error adding", "Error Add");
                showError(exp.Message, "Error Add");
                return false;
            }
            var sql = "";
            // Each transaction is named after its table and record GUID with the dashes removed,
            // so names do not collide.
            var proses = "Insert_" + TableName + "_" + guj.Replace("-", "");
            if (!getCon().transactionBegin(proses))
            {
                showError("Connection error", "Contact");
                return false;
            }
            // GuidValue is cleared before the insert. currentGuid is set only after commit, and
            // reset to the all-zero GUID on rollback.
            GuidValue = "00000000-0000-0000-0000-000000000000";
            var guid = guj;
            try
            {
                f_ModifiedDate = DateTime.Now.ToString();
                f_UserGUID = ArbDBUser.GuidValue;
                if (OnEventAfterTransaction != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Add;
                    qryRow.GUID = guid;
                    OnEventAfterTransaction(this, new System.EventArgs(), qryRow, ref res);
                    // ERROR_ADD marks a rejection by a handler. The catch below rolls back without
                    // showing a second error.
                    if (!res) throw new ExceptionAccount("ERROR_ADD");
                }
                f_SecurityID = 0;
                if (ButtonSecurity != null)
                {
                    if (ButtonSecurity.TypeSecurity == ArbDBClass.TypeSecurity.High)
                    {
                        f_SecurityID = 2;
                    }
                    else if (ButtonSecurity.TypeSecurity == ArbDBClass.TypeSecurity.Medium)
                    {
                        f_SecurityID = 1;
                    }
                    else
                    {
                        f_SecurityID = 0;
                    }
                }
                // WhereNumber, when set, limits the numbering scope in place of Where. For
                // example, a filter on a document type gives each type its own sequence.
                var str = Where;
                if (!WhereNumber.Equals(""))
                {
                    str = WhereNumber;
                }
                // The new number is max+1 read inside the transaction. For example, with numbers
                // 1, 2 and 7 in scope, the new record gets 8.
                int newId = getCon().getValueMaxE(TableName, "Number", str) + 1;
                if (IsMesChangeNumber)
                {
                    var txt = getEditNumber();
                    if (txt != null)
                    {
                        var nextNum = txt.getInt();
                        // The user is told only when the previewed number differs from the number
                        // actually assigned, and only when the preview was not 0.
                        if ((nextNum != 0) && (nextNum != newId))
                        {
                            ((SolveRix.MiderexFormMes)ParentForm).showInfo(((ArbFormLang)ParentForm).getLang("Previous number") + " " + nextNum.ToString(),
                                ((ArbFormLang)ParentForm).getLang("Record number changed to") + Environment.NewLine + newId.ToString());
                        }
                    }
                }
                if (OnEventChangeNumber != null)
                {
                    var nextNum = newId;
                    OnEventChangeNumber(this, new System.EventArgs(), ref nextNum);
                    // A handler may propose another number. It is used only if positive, unused in
                    // the same scope and accepted by the user. A number already in use aborts the
                    // add.
                    if (newId != nextNum && nextNum > 0)
                    {
                        // When str is empty, only the number is checked.
                        var countNum = getCon().getCount(TableName, (str.Equals("") ? "" : str + " and ") + "Number = " + ArbDBConvert.quotedInt32(nextNum));
                        if (countNum != 0)
                        {
                            ((SolveRix.MiderexFormMes)ParentForm).showWarning(nextNum.ToString(), "Bill number already exists");
                            throw new ExceptionAccount("ERROR_ADD");
                        }
                        else
                        {
                            var stmessage = ((SolveRix.ArbFormLang)ParentForm).getLang(
                                "Do you want to change the invoice number") + " " + newId.ToString();
                            stmessage += Environment.NewLine + ((SolveRix.ArbFormLang)ParentForm).getLang(
                                "to a number") + " " + nextNum.ToString();
                            if (((SolveRix.MiderexFormMes)ParentForm).showQuestion("Bill number", stmessage))
                            {
                                newId = nextNum;
                            }
                        }
                    }
                }
                int index = -1;
                var fds = getQryRows(guid, ref index);
                if (OnEventBeforeSQL != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Add;
                    qryRow.GUID = guid;
                    // The result of OnEventBeforeSQL is not checked here, but a false result does
                    // skip OnEventAfterExecute and the success message.
                    OnEventBeforeSQL(this, new System.EventArgs(), qryRow, ref res);
                }
                // The number and GUID go last, after any handler that might change the other
                // fields.
                index++;
                fds[index] = new ArbDBClass.RowField();
                fds[index].Type = ArbDBClass.TDataType.dtInt;
                fds[index].Field = FieldNumber;
                fds[index].ValueInt = newId;
                index++;
                fds[index] = new ArbDBClass.RowField();
                fds[index].Type = ArbDBClass.TDataType.dtGuid;
                fds[index].Field = FieldGUID;
                fds[index].ValueGuid = guid;
                sql = " insert into " + TableName;
                sql += " ( ";
                for (int j = 0; j < fds.Length; j++)
                {
                    if (fds[j] != null)
                    {
                        // A comma is skipped only for slot 0. getQryRows fills slots from 0
                        // without gaps, so the list stays valid.
                        if (j != 0)
                        {
                            sql += ", ";
                        }
                        sql += fds[j].Field;
                    }
                }
                sql += " ) Values ( ";
                for (int j = 0; j < fds.Length; j++)
                {
                    if (fds[j] != null)
                    {
                        if (j != 0)
                        {
                            sql += ", ";
                        }
                        // Each value is a parameter named after its column, so a column can appear
                        // only once in the list.
                        sql = sql + "@" + fds[j].Field;
                    }
                }
                sql += " ) ";
                var dbSt = getCon().compileStatement(sql);
                for (int j = 0; j < fds.Length; j++)
                {
                    if (fds[j] != null)
                    {
                        if (fds[j].Type == ArbDBClass.TDataType.dtBoolean)
                        {
                            dbSt.bindBool("@" + fds[j].Field, fds[j].ValueBool);
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtGuid)
                        {
                            dbSt.bindGuid("@" + fds[j].Field, fds[j].ValueGuid);
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtString)
                        {
                            dbSt.bindStr("@" + fds[j].Field, fds[j].ValueStr);
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtGuid)
                        {
                            dbSt.bindGuid("@" + fds[j].Field, fds[j].ValueGuid);
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtDouble)
                        {
                            dbSt.bindDouble("@" + fds[j].Field, fds[j].ValueDouble);
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtInt)
                        {
                            dbSt.bindInt("@" + fds[j].Field, fds[j].ValueInt);
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtDateTime)
                        {
                            if (fds[j].IsSecond)
                            {
                                dbSt.bindDateTime("@" + fds[j].Field, fds[j].ValueDateTime);
                            }
                            else
                            {
                                dbSt.bindDateTimeNotSecond("@" + fds[j].Field, fds[j].ValueDateTime);
                            }
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtDate)
                        {
                            dbSt.bindDate("@" + fds[j].Field, fds[j].ValueDateTime);
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtTime)
                        {
                            if (fds[j].IsSecond)
                            {
                                dbSt.bindDateTime("@" + fds[j].Field, fds[j].ValueDateTime);
                            }
                            else
                            {
                                dbSt.bindDateTimeNotSecond("@" + fds[j].Field, fds[j].ValueDateTime);
                            }
                        }
                    }
                }
                dbSt.executeInsert();
                if (res && (OnEventAfterExecute != null))
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Add;
                    qryRow.GUID = guid;
                    OnEventAfterExecute(this, new System.EventArgs(), qryRow, ref res);
                    if (!res) throw new ExceptionAccount("ERROR_ADD");
                }
                if (OnEventStateRow != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.State;
                    qryRow.GUID = guid;
                    qryRow.State = MiderexDBConst.stateCardAdd;
                    OnEventStateRow(this, new System.EventArgs(), qryRow);
                }
                // The commit happens before OnEventAfterTransactionSuccess. Errors from that
                // handler are only logged, and the record stays saved.
                getCon().transactionSuccess();
                IsChengeUpdate = true;
                try
                {
                    if (OnEventAfterTransactionSuccess != null)
                    {
                        setChangeFalse();
                        QryRow qryRow = new QryRow();
                        qryRow.EventQty = EventQty.Add;
                        qryRow.GUID = guid;
                        OnEventAfterTransactionSuccess(this, new System.EventArgs(), qryRow, ref res);
                    }
                }
                catch (System.Exception exp)
                {
                    ArbGlobal.addError("QuasaLin1308", exp, sql);
                }
                if (res && IsShowMessageAddSuccessfully)
                {
                    showMes("Added successfully");
                }
                // A successful add resets the count of timeouts that leads to offline mode.
                indexOffline = 0;
                currentGuid = guid;
                return res;
            }
            catch (System.Exception exp)
            {
                currentGuid = "00000000-0000-0000-0000-000000000000";
                getCon().transactionRollback();
                // Handler rejections roll back quietly. Other failures are shown, and may move the
                // application offline.
                if (!exp.Message.Equals("ERROR_ADD"))
                {
                    ArbGlobal.addError("QuasaLin1042", exp, sql);
                    showError("There was an error adding", "Error Add");
                    showError(exp.Message, "Error Add");
                    checkMesOffline(exp);
                }
                return false;
            }
        }

        //// Description: <b><font color='blue'>checkCheckModifiedUser</font></b>الخاصية الذي تتعلق بتحديد  <b>تديد صحة حفظ التغيرات</b> 
        //// Parameters: <b><font color='blue'>checkCheckModifiedUser:</font></b> <font color='blue'>string رقم السجل المطلوب فحصه</font>(string billGUID)<br /><br />Return: <br /><font color='blue'>boolean</font><br />Description: <b>تديد صحة حفظ التغيرات</b> 
        // تديد صحة حفظ التغيرات
        private bool checkCheckModifiedUser(string billGUID)
        {
            string fieldSelect = " select ModifiedDate ";
            if (!fieldCheckkModified.Equals(""))
            {
                // The extra columns from FieldCheckkModified are selected so OnEventCheckModified
                // can read them from the cursor.
                fieldSelect = fieldSelect + ", " + fieldCheckkModified;
            }
            fieldSelect = fieldSelect + " from " + TableName + " where GUID = " + ArbDBConvert.quotedGuid(billGUID);
            ArbDbCursor rs = getCon().rawQuery(fieldSelect);
            rs.moveToFirst();
            if (!rs.isAfterLast())
            {
                string dateNow = rs.getDateTime("ModifiedDate");
                // The check compares strings as formatted by the cursor, so both sides must come
                // from rs.getDateTime.
                if (!ModifiedDateBasic.Equals(dateNow))
                {
                    showWarning("The card was updated from another user, you can not save", "Warning");
                    return false;
                }
                if (OnEventCheckModified != null)
                {
                    if (!OnEventCheckModified(this, new System.EventArgs(), rs))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        //// Description: <b><font color='blue'>modifiedSQL</font></b>الخاصية الذي تتعلق بتحديد  <b>تداول إقرار تغيير السجل</b> 
        //// Parameters: <b><font color='blue'>modifiedSQL</font></b><br /><br />Return: <br /><font color='blue'>boolean</font><br />Description: <b>تداول إقرار تغيير السجل</b> 
        // تداول إقرار تغيير السجل
        public bool modifiedSQL()
        {
            bool res = true;
            try
            {
                ArbGlobal.stateApp.clearTimeLock();
                // Only a loaded record can be modified.
                if (currentGuid.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    return false;
                }
                if (PowerModified() == ArbDBClass.TypeFieldUser.Block)
                {
                    return false;
                }
                // High modify power allows editing only rows whose last saver is the current user.
                if (PowerModified() == ArbDBClass.TypeFieldUser.High)
                {
                    if (!f_UserGUID.ToUpper().Equals(ArbDBUser.GuidValue.ToUpper()))
                    {
                        showWarning("You do not have permission to modification", "Modified");
                        return false;
                    }
                }
                if (!checkSecurity()) return false;
                if (IsShowMessageModifiedConfirmation)
                {
                    // The confirm prompt appears only when the card has unsaved changes and saving
                    // is allowed.
                    if (IsChangeCard && IsAllowSave())
                    {
                        if (!((SolveRix.MiderexFormMes)ParentForm).showQuestion("Do you want to save the changes?"))
                        {
                            return false;
                        }
                    }
                }
                if (isCheckModifiedUser)
                {
                    if (!checkCheckModifiedUser(currentGuid))
                    {
                        return false;
                    }
                }
                if (OnEventBeforeCheckFields != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Modified;
                    qryRow.GUID = currentGuid;
                    OnEventBeforeCheckFields(this, new System.EventArgs(), qryRow, ref res);
                    if (!res) return false;
                }
                if (checkRow(false))
                {
                    return false;
                }
                if (OnEventBeforeTransaction != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Modified;
                    qryRow.GUID = currentGuid;
                    OnEventBeforeTransaction(this, new System.EventArgs(), qryRow, ref res);
                    if (!res) return false;
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1718", exp);
                showError("There was an error editing", "Error updating");
                showError(exp.Message, "Error updating");
                return false;
            }
            var sql = "";
            // ModifiedDate is stamped before the transaction opens, and it is written back through
            // getQryRows.
            f_ModifiedDate = DateTime.Now.ToString();
            var proses = "Update_" + TableName + "_" + currentGuid.Replace("-", "");
            if (!getCon().transactionBegin(proses))
            {
                showError("Connection error", "Contact");
                return false;
            }
            try
            {
                // With IsSaveUserGUID off, the stored UserGUID is updated by a separate statement,
                // while f_UserGUID keeps the loaded owner. getQryRows then writes that owner again
                // in the main update.
                if (IsSaveUserGUID)
                {
                    f_UserGUID = ArbDBUser.GuidValue;
                }
                else
                {
                    getCon().execSQL("update " + TableName + " set UserGUID = '" + ArbDBUser.GuidValue + "' where GUID = '" + currentGuid + "'");
                }
                if (OnEventAfterTransaction != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Modified;
                    qryRow.GUID = currentGuid;
                    OnEventAfterTransaction(this, new System.EventArgs(), qryRow, ref res);
                    if (!res) throw new ExceptionAccount("ERROR_MODIFIED");
                }
                f_SecurityID = 0;
                if (ButtonSecurity != null)
                {
                    if (ButtonSecurity.TypeSecurity == ArbDBClass.TypeSecurity.High)
                    {
                        f_SecurityID = 2;
                    }
                    else if (ButtonSecurity.TypeSecurity == ArbDBClass.TypeSecurity.Medium)
                    {
                        f_SecurityID = 1;
                    }
                    else
                    {
                        f_SecurityID = 0;
                    }
                }
                int index = -1;
                var fds = getQryRows(currentGuid, ref index);
                if (OnEventBeforeSQL != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Modified;
                    qryRow.GUID = currentGuid;
                    OnEventBeforeSQL(this, new System.EventArgs(), qryRow, ref res);
                }

                sql = " Update " + TableName + " Set ";
                for (int j = 0; j < fds.Length; j++)
                {
                    if (fds[j] != null)
                    {
                        if (j != 0)
                        {
                            sql += ", ";
                        }
                        sql = sql + fds[j].Field + " = @" + fds[j].Field;
                    }
                }
                // The update is keyed by GUID only. Number and GUID are not in the SET list.
                sql = sql + " where " + FieldGUID + " = " + ArbDBConvert.quotedGuid(currentGuid);

                var dt = getCon().compileStatement(sql);
                for (int j = 0; j < fds.Length; j++)
                {
                    if (fds[j] != null)
                    {
                        if (fds[j].Type == ArbDBClass.TDataType.dtBoolean)
                        {
                            dt.bindBool("@" + fds[j].Field, fds[j].ValueBool);
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtGuid)
                        {
                            dt.bindGuid("@" + fds[j].Field, fds[j].ValueGuid);
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtString)
                        {
                            dt.bindStr("@" + fds[j].Field, fds[j].ValueStr);
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtGuid)
                        {
                            dt.bindGuid("@" + fds[j].Field, fds[j].ValueGuid);
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtDouble)
                        {
                            dt.bindDouble("@" + fds[j].Field, fds[j].ValueDouble);
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtInt)
                        {
                            dt.bindInt("@" + fds[j].Field, fds[j].ValueInt);
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtDateTime)
                        {
                            if (fds[j].IsSecond)
                            {
                                dt.bindDateTime("@" + fds[j].Field, fds[j].ValueDateTime);
                            }
                            else
                            {
                                dt.bindDateTimeNotSecond("@" + fds[j].Field, fds[j].ValueDateTime);
                            }
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtDate)
                        {
                            dt.bindDate("@" + fds[j].Field, fds[j].ValueDateTime);
                        }
                        else if (fds[j].Type == ArbDBClass.TDataType.dtTime)
                        {
                            if (fds[j].IsSecond)
                            {
                                dt.bindDateTime("@" + fds[j].Field, fds[j].ValueDateTime);
                            }
                            else
                            {
                                dt.bindDateTimeNotSecond("@" + fds[j].Field, fds[j].ValueDateTime);
                            }
                        }
                    }
                }
                dt.executeUpdate();
                if (OnEventAfterExecute != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Modified;
                    qryRow.GUID = currentGuid;
                    OnEventAfterExecute(this, new System.EventArgs(), qryRow, ref res);
                    if (!res) throw new ExceptionAccount("ERROR_MODIFIED");
                }
                if (OnEventStateRow != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.State;
                    qryRow.GUID = currentGuid;
                    qryRow.State = MiderexDBConst.stateCardModified;
                    OnEventStateRow(this, new System.EventArgs(), qryRow);
                }
                getCon().transactionSuccess();
                IsChengeUpdate = true;
                try
                {
                    if (OnEventAfterTransactionSuccess != null)
                    {
                        setChangeFalse();
                        QryRow qryRow = new QryRow();
                        qryRow.EventQty = EventQty.Modified;
                        qryRow.GUID = currentGuid;
                        OnEventAfterTransactionSuccess(this, new System.EventArgs(), qryRow, ref res);
                    }
                }
                catch (System.Exception exp)
                {
                    ArbGlobal.addError("QuasaLin1308", exp, sql);
                }
                if (res && IsShowMessageModifiedSuccessfully)
                {
                    showMes("Modified successfully");
                }
                return res;
            }
            catch (System.Exception exp)
            {
                if (!exp.Message.Equals("ERROR_MODIFIED"))
                {
                    ArbGlobal.addError("QuasaLin1302", exp, sql);
                    showError("There was an error editing", "Error updating");
                    showError(exp.Message, "Error updating");
                }
                // The rollback comes after any message is shown, and it always runs on failure.
                getCon().transactionRollback();
                return false;
            }
            finally
            {
                // IsSaveUserGUID resets to true after every modify attempt, so turning it off
                // lasts for one save only.
                IsSaveUserGUID = true;
            }
        }
        #endregion

        #region deleteRow
        //// Description: <b><font color='blue'>deleteRow</font></b>الخاصية الذي تتعلق بتحديد  <b>حذف السجل</b> 
        //// Parameters: <b><font color='blue'>deleteRow</font></b><br /><br />Return: <br /><font color='blue'>boolean</font><br />Description: <b>حذف السجل</b> 
        public bool deleteRow()
        {
            return deleteSQL();
        }

        //// Description: <b><font color='blue'>deleteSQL</font></b>الخاصية الذي تتعلق بتحديد  <b>إقرار طلب حدف السجل</b> 
        //// Parameters: <b><font color='blue'>deleteSQL</font></b><br /><br />Return: <br /><font color='blue'>boolean</font><br />Description: <b>إقرار طلب حدف السجل</b> 
        private bool deleteSQL()
        {
            bool res = true;
            try
            {
                ArbGlobal.stateApp.clearTimeLock();
                // Block stops the delete silently, while High allows deleting only the user's own
                // rows.
                if (PowerDelete() == ArbDBClass.TypeFieldUser.Block)
                {
                    return false;
                }
                if (PowerDelete() == ArbDBClass.TypeFieldUser.High)
                {
                    if (!f_UserGUID.ToUpper().Equals(ArbDBUser.GuidValue.ToUpper()))
                    {
                        showWarning("You do not have permission to delete", "Delete");
                        return false;
                    }
                }
                if (!checkSecurity()) return false;
                if (OnEventBeforeCheckFields != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Delete;
                    qryRow.GUID = currentGuid;
                    OnEventBeforeCheckFields(this, new System.EventArgs(), qryRow, ref res);
                    if (!res) return false;
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1717", exp);
                showError(exp.Message, "Error Delete");
                return false;
            }
            var proses = "Delete_" + TableName + "_" + currentGuid.Replace("-", "");
            if (!getCon().transactionBegin(proses))
            {
                showError("Connection error", "Contact");
                return false;
            }
            try
            {
                // The delete mail is sent inside the transaction, before the row is removed or
                // moved.
                if (ArbDBSetting.isSendEmailDelete && ButtonPrint != null)
                {
                    ButtonPrint.sendEmailDelete();
                }
                // With soft delete, the row is not deleted here. OnEventDeleteNotFinal must mark
                // it, and the commit happens whatever the handler sets in cancel.
                if (!IsDeleteFinal)
                {
                    bool cancel = false;
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Delete;
                    qryRow.GUID = currentGuid;
                    if (OnEventDeleteNotFinal != null)
                    {
                        OnEventDeleteNotFinal(this, new System.EventArgs(), qryRow, ref cancel);
                    }
                    getCon().transactionSuccess();
                    if (IsShowMessageDeleteSuccessfully)
                    {
                        showMes("Deleted successfully");
                    }
                    return true;
                }
                // A handler that sets isDelete to true takes over the delete and commits.
                // Otherwise the normal hard delete follows.
                if (OnEventBeforeDelete != null)
                {
                    var isDelete = false;
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Delete;
                    qryRow.GUID = currentGuid;
                    OnEventBeforeDelete(this, new System.EventArgs(), qryRow, ref isDelete);
                    if (isDelete)
                    {
                        getCon().transactionSuccess();
                        if (IsShowMessageDeleteSuccessfully)
                        {
                            showMes("Deleted successfully");
                        }
                        return true;
                    }
                }
                if (OnEventAfterTransaction != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Delete;
                    qryRow.GUID = currentGuid;
                    OnEventAfterTransaction(this, new System.EventArgs(), qryRow, ref res);
                    if (!res) throw new ExceptionAccount("ERROR_DELETE");
                }
                if (OnEventStateRow != null)
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.State;
                    qryRow.GUID = currentGuid;
                    qryRow.State = MiderexDBConst.stateCardDelete;
                    OnEventStateRow(this, new System.EventArgs(), qryRow);
                }
                // The hard delete runs after the state event, so handlers can still read the row.
                var sql = " delete From " + TableName + " where " + FieldGUID + " = " + ArbDBConvert.quotedGuid(currentGuid);
                getCon().execSQL(sql);
                if (res && (OnEventAfterExecute != null))
                {
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Delete;
                    qryRow.GUID = currentGuid;
                    OnEventAfterExecute(this, new System.EventArgs(), qryRow, ref res);
                    if (!res) throw new ExceptionAccount("ERROR_DELETE");
                }
                getCon().transactionSuccess();
                IsChengeUpdate = true;
                if (res && IsShowMessageDeleteSuccessfully)
                {
                    showMes("Deleted successfully");
                }
                return res;
            }
            catch (System.Exception exp)
            {
                getCon().transactionRollback();
                // A foreign-key conflict from the server is reported as "in use" and logged
                // without a dialog flag.
                if (exp.Message.IndexOf("DELETE statement conflicted with the REFERENCE constraint") > 0)
                {
                    if (!exp.Message.Equals("ERROR_DELETE"))
                    {
                        showError("The card can not delete because it used", "Error Delete");
                    }
                    ArbGlobal.addError("QuasaLin1513", exp, false);
                }
                else
                {
                    if (!exp.Message.Equals("ERROR_DELETE"))
                    {
                        showError(exp.Message, "Error Delete");
                        ArbGlobal.addError("QuasaLin1514", exp);
                    }
                }
                return false;
            }
        }
        #endregion

        #region copyForm
        //// Description: <b><font color='blue'>copyForm</font></b>الخاصية الذي تتعلق بتحديد  <b>نسخ الفاتورة</b> 
        //// Parameters: <b><font color='blue'>copyForm</font></b><br /><br />Return: <br />Description: <b>نسخ الفاتورة</b> 
        public override void copyForm()
        {
            // Copying needs a loaded record, and a blank card does nothing.
            if (currentGuid.Equals("00000000-0000-0000-0000-000000000000"))
                return;
            try
            {
                if (!isCheckStart()) return;
                string c = currentGuid;
                ArbGlobal.stateApp.clearTimeLock();
                IsRunGetRow = true;
                setFormEnable(false);
                restartAllTemp();
                // The card is turned into an unsaved new record while most control values stay in
                // place. The next save therefore inserts a copy with a new number and GUID.
                currentNumber = -1;
                currentGuid = "00000000-0000-0000-0000-000000000000";
                f_ModifiedDate = DateTime.Now.ToString();
                f_UserGUID = ArbDBUser.GuidValue;
                f_SecurityID = 0;
                f_SecurityBasicID = 0;
                IsRecycleBin = false;
                emptyCopy();
                if (OnEventCopyForm != null)
                {
                    var isCopy = true;
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.Copy;
                    qryRow.GUID = currentGuid;
                    OnEventCopyForm(this, new System.EventArgs(), qryRow, ref isCopy);
                }
                stateButton(0);
                if (ArbDBSetting.isShowMessageCopySuccessfully)
                {
                    showMes("Copy of the form successfully");
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1302", exp);
                showError(exp.Message, "Error Commit");
            }
            finally
            {
                IsRunGetRow = false;
                // IsChengeUpdate is set even after a failed copy.
                IsChengeUpdate = true;
                setFormEnable(true);
            }
        }

        //// Description: <b><font color='blue'>clickSave</font></b>الخاصية الذي تتعلق بتحديد  <b>حفظ الفاتورة</b> 
        //// Parameters: <b><font color='blue'>clickSave</font></b><br /><br />Return: <br />Description: <b>حفظ الفاتورة</b> 
        public override void clickSave(bool isNew)
        {
            if (IsThread)
            {
                startThread();
                System.Threading.Thread myThread = new System.Threading.Thread(delegate ()
                {
                    System.Threading.Thread.CurrentThread.IsBackground = true;
                    ((SolveRix.ArbFormBasic)ParentForm).setInfoCurrentSystem();
                    clickSave2(isNew);
                    endThread();
                });
                myThread.Start();
            }
            else
            {
                clickSave2(isNew);
            }
        }

        private void clickSave2(bool isNew)
        {
            try
            {
                if (OnEventBeforeClickSave != null)
                {
                    bool res = true;
                    QryRow qryRow = new QryRow();
                    qryRow.EventQty = EventQty.None;
                    qryRow.GUID = currentGuid;
                    OnEventBeforeClickSave(this, new System.EventArgs(), qryRow, ref res);
                    if (!res) return;
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1353", exp);
            }
            // إضافة البطاقة
            if (GuidValue.Equals("00000000-0000-0000-0000-000000000000") && ((int)PowerAdd()) > 0)
            {
                clickAdd(isNew);
                return;
            }

            // تعديل البطاقة
            if (!GuidValue.Equals("00000000-0000-0000-0000-000000000000") && ((int)PowerModified()) > 0)
            {
                clickModified(isNew);
                return;
            }
        }

        //// Description: <b><font color='blue'>Save</font></b>الخاصية الذي تتعلق بتحديد  <b>حفظ الفاتورة</b> 
        //// Parameters: <b><font color='blue'>Save</font></b><br /><br />Return: <br /><font color='blue'>boolean</font><br />Description: <b>حفظ الفاتورة</b> 
        public bool Save()
        {
            if (!isCheckStart()) return false;

            return Save(true);
        }

        //// Description: <b><font color='blue'>IsPrintNotSave</font></b>الخاصية الذي تتعلق بتحديد  <b>إمكانية الطباعة حتى مع عدم الحفظ</b> 
        //// Parameters: <b><font color='blue'>IsPrintNotSave</font></b><br /><br />Return: <br /><font color='blue'>boolean</font><br />Description: <b>إمكانية الطباعة حتى مع عدم الحفظ</b> 
        public bool IsPrintNotSave()
        {
            // Printing without saving is allowed when the user cannot save the card in its current
            // state.
            if ((int)PowerModified() == 0 && PowerAdd() == ArbDBClass.TypeFieldUser.Block)
            {
                return true;
            }
            if (currentGuid.Equals("00000000-0000-0000-0000-000000000000") && PowerAdd() == ArbDBClass.TypeFieldUser.Block)
            {
                return true;
            }
            if (!currentGuid.Equals("00000000-0000-0000-0000-000000000000") && PowerModified() == ArbDBClass.TypeFieldUser.Block)
            {
                return true;
            }
            return false;
        }

        //// Description: <b><font color='blue'>IsAllowSave</font></b>الخاصية الذي تتعلق بتحديد  <b>عرض الشاشة للتعديل في حالة تعامل المستخدم</b> 
        //// Parameters: <b><font color='blue'>IsAllowSave</font></b><br /><br />Return: <br />Description: <b>عرض الشاشة للتعديل في حالة تعامل المستخدم</b> 
        public bool IsAllowSave()
        {
            if (!isCheckStart()) return false;

            if (currentGuid.Equals("00000000-0000-0000-0000-000000000000") && ((int)PowerAdd()) > 0)
            {
                return true;
            }
            if (!currentGuid.Equals("00000000-0000-0000-0000-000000000000") && ((int)PowerModified()) > 0)
            {
                return true;
            }
            return false;
        }

        //// Description: <b><font color='blue'>Save</font></b>الخاصية الذي تتعلق بتحديد  <b>حفظ الفاتورة</b> 
        //// Parameters: <b><font color='blue'>Save</font></b><Font color='blue'>boolean صحيح في حال الإبقاء على نفس الشاشة</font>(boolean isNew)<br />boolean صحيح في حال الإبقاء على نفس الشاشة: صحيح في حال الإبقاء على نفس الشاشة<br /><br />Return: <br /><font color='blue'>boolean</font><br />Description: <b>حفظ الفاتورة</b> 
        // حفظ الفاتورة
        public bool Save(bool isNew)
        {
            if (!isCheckStart()) return false;

            // With isNew false, a successful save reloads the record from the database, so the
            // screen shows the stored values.
            bool getSql = false;
            // إضافة البطاقة
            if (currentGuid.Equals("00000000-0000-0000-0000-000000000000") && ((int)PowerAdd()) > 0)
            {
                getSql = addSQL();
            }

            // تعديل البطاقة
            else if (!currentGuid.Equals("00000000-0000-0000-0000-000000000000") && ((int)PowerModified()) > 0)
            {
                getSql = modifiedSQL();
            }
            if (getSql && !isNew)
            {
                getRowGUID(currentGuid);
            }
            return getSql;
        }
        #endregion

        #region Add
        //// Description: <b><font color='blue'>clearRow</font></b>الخاصية الذي تتعلق بتحديد  <b>تفريغ مدخلات البطاقة</b> 
        //// Parameters: <b><font color='blue'>clearRow</font></b><br /><br />Return: <br />Description: <b>تفريغ مدخلات البطاقة</b> 
        public override void clearRow()
        {
            if (!isCheckStart()) return;
            newRow();
        }

        //// Description: <b><font color='blue'>addRow</font></b>الخاصية الذي تتعلق بتحديد  <b>إضافة سجل</b> 
        //// Parameters: <b><font color='blue'>addRow</font></b><br /><br />Return: <br />Description: <b>إضافة سجل</b> 
        public void addRow()
        {
            if (!isCheckStart()) return;
            clickAdd(true);
        }

        //// Description: <b><font color='blue'>clickAdd</font></b>الخاصية الذي تتعلق بتحديد  <b>إضافة سجل جديد</b> 
        //// Parameters: <b><font color='blue'>clickAdd</font></b> <font color='blue'>boolean إذا كان مساوي لكذب يتم إظهار السجل</font>(boolean isNew)<br />boolean إذا كان مساوي لكذب يتم إظهار السجل: إذا كان مساوي لكذب يتم إظهار السجل<br /><br />Return: <br />Description: <b>إضافة سجل جديد</b> 
        private void clickAdd(bool isNew)
        {
            if (addSQL())
            {
                if (IsNewAfterAdd && isNew)
                {
                    newRow();
                }
                else
                {
                    getRowGUID(currentGuid);
                }
            }
        }
        #endregion

        #region جديد
        //// Description: <b><font color='blue'>clickNew</font></b>الخاصية الذي تتعلق بتحديد  <b>إضافة سجل جديد</b> 
        //// Parameters: <b><font color='blue'>clickNew</font></b><br /><br />Return: <br />Description: <b>إضافة سجل جديد</b> 
        private void clickNew()
        {
            if (!isEnableMove()) return;
            if (!IsThread)
            {
                clearRow();
            }
            else
            {
                startThread();
                System.Threading.Thread myThread = new System.Threading.Thread(delegate ()
                {
                    System.Threading.Thread.CurrentThread.IsBackground = true;
                    ((SolveRix.ArbFormBasic)ParentForm).setInfoCurrentSystem();
                    clearRow();
                    endThread();
                });
                myThread.Start();
            }
        }
        #endregion

        #region حذف
        //// Description: <b><font color='blue'>clickDelete</font></b>الخاصية الذي تتعلق بتحديد  <b>حذف السجل المرتبط</b> 
        //// Parameters: <b><font color='blue'>clickDelete</font></b><br /><br />Return: <br />Description: <b>حذف السجل المرتبط</b> 
        private void clickDelete()
        {
            if (!IsThread)
            {
                clickDelete2();
            }
            else
            {
                startThread();
                System.Threading.Thread myThread = new System.Threading.Thread(delegate ()
                {
                    System.Threading.Thread.CurrentThread.IsBackground = true;
                    ((SolveRix.ArbFormBasic)ParentForm).setInfoCurrentSystem();
                    clickDelete2();
                    endThread();
                });
                myThread.Start();
            }
        }

        //// Description: <b><font color='blue'>clickDelete2</font></b>الخاصية الذي تتعلق بتحديد  <b>حذف السجل المرتبط</b> 
        //// Parameters: <b><font color='blue'>clickDelete2</font></b><br /><br />Return: <br />Description: <b>حذف السجل المرتبط</b> 
        private void clickDelete2()
        {
            try
            {
                var cursor = currentNumber;
                if (deleteSQL())
                {
                    // After a delete, the card moves to the next higher number. If there is none,
                    // or the deleted card was new, a blank card appears.
                    if (IsNewAfterDelete || cursor < 0)
                    {
                        newRow();
                    }
                    else
                    {
                        string sql = "Select Top 1 " + FieldNumber + ", " + FieldGUID + " from " + TableName;
                        sql = sql + " Where (" + FieldNumber + " > " + ArbDBConvert.quotedInt32(cursor) + ") ";
                        sql = addWhereSql(sql);
                        sql = sql + " order by " + FieldNumber;
                        string s = getCon().getValueSQL(sql, FieldGUID, "00000000-0000-0000-0000-000000000000");
                        if (s.Equals("00000000-0000-0000-0000-000000000000"))
                        {
                            newRow();
                        }
                        else
                        {
                            getRowGUID(s);
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1354", exp);
            }
        }
        #endregion

        #region Save
        //// Description: <b><font color='blue'>addRowNotNew</font></b>الخاصية الذي تتعلق بتحديد  <b>إضافة سجل</b> 
        //// Parameters: <b><font color='blue'>addRowNotNew</font></b><br /><br />Return: <br /><font color='blue'>boolean</font><br />Description: <b>إضافة سجل</b> 
        public bool addRowNotNew()
        {
            if (addSQL())
            {
                getRowGUID(currentGuid);
                return true;
            }
            else
            {
                return false;
            }
        }

        //// Description: <b><font color='blue'>modifiedRowNotNew</font></b>الخاصية الذي تتعلق بتحديد  <b>تعديل سجل</b> 
        //// Parameters: <b><font color='blue'>modifiedRowNotNew</font></b><br /><br />Return: <br /><font color='blue'>boolean</font><br />Description: <b>تعديل سجل</b> 
        public bool modifiedRowNotNew()
        {
            if (modifiedSQL())
            {
                getRowGUID(currentGuid);
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region Modified
        //// Description: <b><font color='blue'>clickModified</font></b>الخاصية الذي تتعلق بتحديد  <b>تعديل سجل</b> 
        //// Parameters: <b><font color='blue'>clickModified</font></b><Font color='blue'>boolean إذا كان مساوي لكذب يتم إظهار السجل</font>(boolean isNew)<br />boolean إذا كان مساوي لكذب يتم إظهار السجل: إذا كان مساوي لكذب يتم إظهار السجل<br /><br />Return: <br />Description: <b>تعديل سجل</b> 
        private void clickModified(bool isNew)
        {
            // تعديل سجل
            if (modifiedSQL())
            {
                if (IsNewAfterModified && isNew)
                {
                    newRow();
                }
                else
                {
                    getRowGUID(currentGuid);
                }
            }
        }
        #endregion

        #region Print
        //// Description: <b><font color='blue'>PrintButtonClick</font></b>الخاصية الذي تتعلق بتحديد  <b>طباعة السند</b> 
        //// Parameters: <b><font color='blue'>PrintButtonClick</font></b><br /><br />Return: <br />Description: <b>طباعة السند</b> 
        public override void PrintButtonClick()
        {
            try
            {
                // طباعة السند
                if (ButtonPrint != null)
                {
                    if (ButtonPrint.Enabled && ButtonPrint.Visible)
                    {
                        ButtonPrint.clickPrint();
                    }
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1265", exp);
            }
        }

        //// Description: <b><font color='blue'>PrintLatinButtonClick</font></b>الخاصية الذي تتعلق بتحديد  <b>طباعة مع الحروف الانجليزية</b> 
        //// Parameters: <b><font color='blue'>PrintLatinButtonClick</font></b><br /><br />Return: <br />Description: <b>طباعة مع الحروف الانجليزية</b> 
        public override void PrintLatinButtonClick()
        {
            try
            {
                // طباعة مع الحروف الانجليزية
                if (ButtonPrint != null)
                {
                    if (ButtonPrint.Enabled && ButtonPrint.Visible)
                    {
                        ButtonPrint.clickPrintLatin();
                    }
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1266", exp);
            }
        }
        #endregion

        #region SQL
        //// Description: <b><font color='blue'>getRowSQLThread</font></b>الخاصية الذي تتعلق بتحديد  <b>التنفيذ الثنائي لمهمة السجل</b> 
        //// Parameters: <b><font color='blue'>getRowSQLThread</font></b><Font color='blue'>String the query sentence to you's record</font>(string sql)<br />String the query sentence to you's record: جملة الاستعلام عن سجل<br /><br />Return: <br />Description: <b>التنفيذ الثنائي لمهمة السجل</b> 
        private void getRowSQLThread(string sql)
        {
            startThread();
            System.Threading.Thread myThread = new System.Threading.Thread(delegate ()
            {
                System.Threading.Thread.CurrentThread.IsBackground = true;
                ((SolveRix.ArbFormBasic)ParentForm).setInfoCurrentSystem();
                getRowSQL(sql);
                endThread();
            });
            myThread.Start();
        }

        //// Description: <b><font color='blue'>getRowSQL</font></b>الخاصية الذي تتعلق بتحديد  <b>تنفيذ مهمة السجل</b> 
        //// Parameters: <b><font color='blue'>getRowSQL</font></b> : <font color='blue'>String the query sentence to you's record</font>(string sql)<br />String the query sentence to you's record: جملة الاستعلام عن سجل<br /><br />Return: <br />Description: <b>تنفيذ مهمة السجل</b> 
        private void getRowSQL(string sql)
        {
            if (!isCheckStart()) return;
            try
            {
                // The key is cleared before the query. If the query finds nothing, getRowGUID
                // receives the all-zero GUID and shows a blank card.
                currentNumber = -1;
                currentGuid = "00000000-0000-0000-0000-000000000000";
                ArbDbCursor rs = getCon().rawQuery(sql);
                rs.moveToFirst();
                if (!rs.isAfterLast())
                {
                    currentNumber = rs.getInt32(FieldNumber);
                    currentGuid = rs.getGuid(FieldGUID);
                    getRowGUID(currentGuid);
                }
                else
                {
                    getRowGUID(currentGuid);
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1275", exp, sql);
            }
        }

        //// Description: <b><font color='blue'>searchStr</font></b>الخاصية الذي تتعلق بتحديد  <b>بحث نصي</b> 
        //// Parameters: <b><font color='blue'>searchStr</font></b> : <font color='blue'>String field name</font> <font color='blue'>String text of the search</font> <font color='blue'>boolean part searching or have all text</font>(string uField, string uValue, bool uPart)<br />String field name: اسم الحقل الذي تم البحث فيه<br />String text of the search: نص البحث<br />boolean part searching or have all text: نصف البحث محدد او كل النص<br /><br />Return: <br />Description: <b>بحث نصي</b> 
        public void searchStr(string uField, string uValue, bool uPart)
        {
            if (!isCheckStart())
                return;
            if ((uField.Trim() != "") && (uValue.Trim() != ""))
            {
                string sql = "Select Top 1 " + FieldNumber + ", " + FieldGUID + " from " + TableName;
                if (uPart)
                {
                    // With uPart, the value is matched anywhere in the field. Otherwise LIKE is
                    // used without wildcards, and any % or _ typed by the user still act as
                    // wildcards.
                    sql = sql + " Where " + uField + " LIKE " + ArbDBConvert.quotedStr("%" + uValue.Trim() + "%");
                }
                else
                {
                    sql = sql + " Where " + uField + " LIKE " + ArbDBConvert.quotedStr(uValue.Trim());
                }
                sql = addWhereSql(sql);
                if (IsThread)
                {
                    getRowSQLThread(sql);
                }
                else
                {
                    getRowSQL(sql);
                }
            }
        }
        #endregion

        #region Prosses Or Command
        //// Description: <b><font color='blue'>getRowGUIDThread</font></b>الخاصية الذي تتعلق بتحديد  <b>إحضار عنصر حسب السجل بنظام الثانوي</b> 
        //// Parameters: <b><font color='blue'>getRowGUIDThread</font></b>:<font color='blue'>String السجل الذي سيتم أخذ ما يحتويه</font>(string guid) 
        //// Return: <br />Description: <b>إحضار عنصر حسب السجل بنظام الثانوي</b> 
        public void getRowGUIDThread(string guid)
        {
            startThread();
            System.Threading.Thread myThread = new System.Threading.Thread(delegate ()
            {
                System.Threading.Thread.CurrentThread.IsBackground = true;
                ((SolveRix.ArbFormBasic)ParentForm).setInfoCurrentSystem();
                getRowGUID(guid);
                endThread();
            });
            myThread.Start();
        }

        //// Description: <b><font color='blue'>isEnableMove</font></b>الخاصية الذي تتعلق بتحديد  <b>فحص مسموحية الحركة للخروج من النافذة</b> 
        //// Parameters: <b><font color='blue'>isEnableMove</font></b><br /><br />Return: <br />Description: <b>فحص مسموحية الحركة للخروج من النافذة</b> 
        public bool isEnableMove()
        {
            // Returns false when the user cancels, or when the requested save fails, so navigation
            // stays on the unsaved card.
            if (IsChangeCard && IsAllowSave())
            {
                DialogResult rs = MessageBox.Show(ParentForm, ((ArbFormLang)ParentForm).getLang("Do you want to save the changes?"), "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (rs == DialogResult.Yes)
                {
                    if (!Save())
                    {
                        return false;
                    }
                }
                else if (rs != DialogResult.No)
                {
                    if (rs == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        //// Description: <b><font color='blue'>checkMesOffline</font></b>الخاصية الذي تتعلق بتحديد  <b>فحص في حالة الاتصال بلانترنت للتحويل إلى أوفلاين</b> 
        //// Parameters: <b><font color='blue'>checkMesOffline</font></b>(Exception exp)<br />Exception رسالة الخطأ المفحوصة: رسالة الخطأ المفحوصة<br /><br />Return: <br />Description: <b>فحص في حالة الاتصال بلانترنت للتحويل إلى أوفلاين</b> 
        private void checkMesOffline(System.Exception exp)
        {
            if (isMoveOffline && !ArbGlobal.infoDB.isConOffline1 && ArbDBReg.isAppOffline)
            {
                // Timeout and connection messages are matched in several languages. IndexOf > 0
                // misses a match at the very start of the message.
                if ((exp.Message.IndexOf("Timeout") > 0) || (exp.Message.IndexOf("وقت") > 0) || (exp.Message.IndexOf("Zaman") > 0)
                    || (exp.Message.IndexOf("connection") > 0) || (exp.Message.IndexOf("bağ") > 0) || (exp.Message.IndexOf("تصال") > 0))
                {
                    indexOffline++;
                    // Offline mode starts on the second such failure since the last successful
                    // add.
                    if (indexOffline >= 2)
                    {
                        ArbGlobal.frmMain.moveToOffline();
                    }
                }
            }
        }

        //// Description: <b><font color='blue'>isAllowChangeCard</font></b>الخاصية الذي تتعلق بتحديد  <b>فحص في حالة امكانية الحركة بين السجلات</b> 
        //// Parameters: <b><font color='blue'>isAllowChangeCard</font></b><br /><br />Return: <br /><font color='blue'>boolean</font><br />Description: <b>فحص في حالة امكانية الحركة بين السجلات</b> 
        public bool isAllowChangeCard()
        {
            if (currentGuid.Equals("00000000-0000-0000-0000-000000000000"))
            {
                return true;
            }
            if (PowerModified() == ArbDBClass.TypeFieldUser.Block)
            {
                return false;
            }
            if (PowerModified() == ArbDBClass.TypeFieldUser.High)
            {
                // This compares with ArbDBGlobal.userGUID, whereas modifiedSQL compares with
                // ArbDBUser.GuidValue.
                if (!f_UserGUID.ToUpper().Equals(ArbDBGlobal.userGUID.ToUpper()))
                {
                    return false;
                }
            }
            if (!checkSecurity()) return false;
            return true;
        }

        //// Description: <b><font color='blue'>saveRecalculateBill</font></b>الخاصية الذي تتعلق بتحديد  <b>فحص في حالة امكانية إعادة الحساب في حالة تغيير بند</b> 
        //// Parameters: <b><font color='blue'>saveRecalculateBill</font></b><br /><br />Return: <br /><font color='blue'>boolean</font><br />Description: <b>فحص في حالة امكانية إعادة الحساب في حالة تغيير بند</b> 
        public bool saveRecalculateBill()
        {
            try
            {
                string guid = GuidValue;
                if (guid.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    return false;
                }
                // The change flag is cleared and the card reset before reloading, so the reload
                // starts from a clean state. Any change reported after the reload stops the
                // recalculation.
                setChangeFalse();
                newRow();
                getRowGUID(guid);
                if (IsChangeCard)
                {
                    return false;
                }
                if (OnEventRecalculate != null)
                {
                    OnEventRecalculate(this, new System.EventArgs());
                }
                setModifiedTemp(ArbDBClass.PowerTemp.None);
                // The recalculation save keeps the stored owner instead of replacing it with the
                // current user. modifiedSQL turns the flag back on afterwards.
                IsSaveUserGUID = false;
                if (Save())
                {
                    clearRow();
                    ((SolveRix.MiderexFormMes)ParentForm).showWarning("Update successfully");
                    return true;
                }
                else
                {
                    clearRow();
                    return false;
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("QuasaLin1511", exp);
                return false;
            }
        }

        //// Description: <b><font color='blue'>isCheckDelete</font></b>الخاصية الذي تتعلق بتحديد  <b>فحص صحة حذف بند</b> 
        //// Parameters: <b><font color='blue'>isCheckDelete</font></b> <font color='blue'>String اسم جدول البند</font> <font color='blue'>String اسم حقل الربط حسب تسمية الجدول المرتبط</font> <font color='blue'>String معرف البند</font>(string tableName, string fieldName, string guid)<br />String اسم جدول البند: جدول البند<br />String اسم حقل الربط حسب تسمية الجدول المرتبط: اسم حقل الربط حسب تسمية الجدول المرتبط<br />String معرف البند: معرف البند<br />Return: <font color='blue'>boolean</font><br />Description: <b>فحص صحة حذف بند</b> 
        public bool isCheckDelete(string tableName, string fieldName, string guid)
        {
            bool res = true;
            // Any row in the given table that refers to the GUID blocks the delete.
            if (getCon().getCountE(tableName, fieldName + " = '" + guid + "'") > 0)
            {
                res = false;
            }
            if (!res)
            {
                showWarning("The card can not delete because it used", "Warning");
            }
            return res;
        }
        #endregion

        #region Field
        private bool isSaveUserGUID = true;

        private bool isMoveOffline = false;

        private bool isCheckModifiedUser = false;

        private bool isFieldOffline = false;

        private string fieldCheckkModified = "";

        private int f_SecurityID = 0;

        private int f_SecurityBasicID = 0;

        private string f_UserGUID = "";

        private string f_UserBasicGUID = "";

        private string f_ModifiedDate = "";

        private string f_ModifiedDateBasic = "";

        public bool IsShowMesWarning = true;
        private int indexOffline = 0;
        #endregion
    }
}
