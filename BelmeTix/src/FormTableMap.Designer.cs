namespace BelmeTix
{
    partial class  FormTableMap 
    {
         
         
         
        private System . ComponentModel . IContainer components = null ;

         
         

        #region  

        
        protected override void Dispose ( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components . Dispose ( ) ;
            }
            base . Dispose ( disposing ) ;
        }

         
        private void InitializeComponent ( )
        {
            this . components = new System . ComponentModel . Container ( ) ;
            System . ComponentModel . ComponentResourceManager resources = new System . ComponentModel . ComponentResourceManager ( typeof ( FormTableMap ) ) ;
            this . timerRefresh = new System . Windows . Forms . Timer ( this . components ) ;
            this . workerReload = new System . ComponentModel . BackgroundWorker ( ) ;
            this . buttonTables = new QuasaLin . ArbDBGroupButton ( ) ;
            this . buttonShowrooms = new QuasaLin . ArbDBGroupButton ( ) ;
            this . panelButtonSmart = new SolveRix . ArbPanel ( ) ;
            this . textShowTotal = new SolveRix . ArbLabel ( ) ;
            this . arbPanel1 = new SolveRix . ArbPanel ( ) ;
            this . butOrder = new SolveRix . ArbButton ( ) ;
            this . buttonLock = new SolveRix . ArbButton ( ) ;
            this . panelTopRight = new SolveRix . ArbPanel ( ) ;
            this . butShowAll = new SolveRix . ArbButton ( ) ;
            this . panelButtonSmart . SuspendLayout ( ) ;
            this . arbPanel1 . SuspendLayout ( ) ;
            this . panelTopRight . SuspendLayout ( ) ;
            this . SuspendLayout ( ) ;
             
             
             
            this . timerRefresh . Interval = 1000 ;
            this . timerRefresh . Tick += new System . EventHandler ( this . timerRefresh_Tick ) ;
             
             
             
            this . workerReload . DoWork += new System . ComponentModel . DoWorkEventHandler ( this . workerReload_DoWork ) ;
            this . workerReload . RunWorkerCompleted += new System . ComponentModel . RunWorkerCompletedEventHandler ( this . workerReload_RunWorkerCompleted ) ;
             
             
             
            this . buttonTables . BackColor = System . Drawing . Color . White ;
            this . buttonTables . ColCount = 4 ;
            this . buttonTables . Dock = System . Windows . Forms . DockStyle . Fill ;
            this . buttonTables . FieldCode = "Code" ;
            this . buttonTables . FieldColor = "Color" ;
            this . buttonTables . FieldGUID = "GUID" ;
            this . buttonTables . FieldHold = "PosGUID" ;
            this . buttonTables . FieldHold2 = "PosPatternsGUID" ;
            this . buttonTables . FieldName = "Name" ;
            this . buttonTables . FieldPrice = "Price" ;
            this . buttonTables . FieldTime = "Time" ;
            this . buttonTables . Font = new System . Drawing . Font ( "Tahoma" , 11.25F , System . Drawing . FontStyle . Regular , System . Drawing . GraphicsUnit . Point , ( ( byte ) ( 0 ) ) ) ;
            this . buttonTables . IsMenu = true ;
            this . buttonTables . IsShowDate = true ;
            this . buttonTables . IsShowPrice = true ;
            this . buttonTables . IsSync = false ;
            this . buttonTables . Location = new System . Drawing . Point ( 0 , 59 ) ;
            this . buttonTables . MaxButton = 1000 ;
            this . buttonTables . Name = "buttonTables" ;
            this . buttonTables . OrderBy = "Ord" ;
            this . buttonTables . RecordCount = 0D ;
            this . buttonTables . RegName = "form_tables_map" ;
            this . buttonTables . RoundPrice = 0D ;
            this . buttonTables . RowCount = 3 ;
            this . buttonTables . Size = new System . Drawing . Size ( 1000 , 361 ) ;
            this . buttonTables . TabIndex = 113 ;
            this . buttonTables . TableName = "Materials" ;
            this . buttonTables . Where = "(IsView = 1) and (IsViewPos = 1)" ;
            this . buttonTables . OnEventDBButton += new QuasaLin . ArbDBClass . EventDBButton ( this . buttonTables_OnEventDBButton ) ;
             
             
             
            this . buttonShowrooms . BackColor = System . Drawing . SystemColors . ControlLight ;
            this . buttonShowrooms . ColCount = 4 ;
            this . buttonShowrooms . Dock = System . Windows . Forms . DockStyle . Bottom ;
            this . buttonShowrooms . FieldCode = "Code" ;
            this . buttonShowrooms . FieldColor = "Color" ;
            this . buttonShowrooms . FieldGUID = "GUID" ;
            this . buttonShowrooms . FieldName = "Name" ;
            this . buttonShowrooms . IsMenu = true ;
            this . buttonShowrooms . IsShowCode = false ;
            this . buttonShowrooms . IsShowNext = false ;
            this . buttonShowrooms . Location = new System . Drawing . Point ( 0 , 420 ) ;
            this . buttonShowrooms . MaxButton = 100 ;
            this . buttonShowrooms . Name = "buttonShowrooms" ;
            this . buttonShowrooms . OrderBy = "Ord" ;
            this . buttonShowrooms . RecordCount = 0D ;
            this . buttonShowrooms . RoundPrice = 0D ;
            this . buttonShowrooms . RowCount = 1 ;
            this . buttonShowrooms . Size = new System . Drawing . Size ( 1000 , 125 ) ;
            this . buttonShowrooms . TabIndex = 114 ;
            this . buttonShowrooms . TableName = "Showrooms" ;
            this . buttonShowrooms . Where = "IsView = 1" ;
            this . buttonShowrooms . OnEventDBButton += new QuasaLin . ArbDBClass . EventDBButton ( this . buttonWaiters_OnEventDBButton ) ;
             
             
             
            this . panelButtonSmart . Controls . Add ( this . textShowTotal ) ;
            this . panelButtonSmart . Controls . Add ( this . arbPanel1 ) ;
            this . panelButtonSmart . Controls . Add ( this . panelTopRight ) ;
            this . panelButtonSmart . Dock = System . Windows . Forms . DockStyle . Top ;
            this . panelButtonSmart . Location = new System . Drawing . Point ( 0 , 0 ) ;
            this . panelButtonSmart . Name = "panelButtonSmart" ;
            this . panelButtonSmart . Size = new System . Drawing . Size ( 1000 , 59 ) ;
            this . panelButtonSmart . StyleForm = SolveRix . ArbClass . StyleForm . Normal ;
            this . panelButtonSmart . TabIndex = 112 ;
             
             
             
            this . textShowTotal . Dock = System . Windows . Forms . DockStyle . Fill ;
            this . textShowTotal . Font = new System . Drawing . Font ( "Tahoma" , 24F , System . Drawing . FontStyle . Regular , System . Drawing . GraphicsUnit . Point , ( ( byte ) ( 0 ) ) ) ;
            this . textShowTotal . ForeColor = System . Drawing . Color . Green ;
            this . textShowTotal . Location = new System . Drawing . Point ( 121 , 0 ) ;
            this . textShowTotal . Name = "textShowTotal" ;
            this . textShowTotal . Size = new System . Drawing . Size ( 696 , 59 ) ;
            this . textShowTotal . TabIndex = 137 ;
            this . textShowTotal . Text = "0" ;
            this . textShowTotal . TextAlign = System . Drawing . ContentAlignment . MiddleCenter ;
             
             
             
            this . arbPanel1 . Controls . Add ( this . butOrder ) ;
            this . arbPanel1 . Controls . Add ( this . buttonLock ) ;
            this . arbPanel1 . Dock = System . Windows . Forms . DockStyle . Right ;
            this . arbPanel1 . Location = new System . Drawing . Point ( 817 , 0 ) ;
            this . arbPanel1 . Name = "arbPanel1" ;
            this . arbPanel1 . Size = new System . Drawing . Size ( 183 , 59 ) ;
            this . arbPanel1 . StyleForm = SolveRix . ArbClass . StyleForm . Normal ;
            this . arbPanel1 . TabIndex = 136 ;
             
             
             
            this . butOrder . ColorGradationTopForm = System . Drawing . Color . White ;
            this . butOrder . ColorGradationTopTo = System . Drawing . Color . White ;
            this . butOrder . Image = ( ( System . Drawing . Image ) ( resources . GetObject ( "butOrder.Image" ) ) ) ;
            this . butOrder . Location = new System . Drawing . Point ( 12 , 5 ) ;
            this . butOrder . Name = "butOrder" ;
            this . butOrder . Size = new System . Drawing . Size ( 100 , 50 ) ;
            this . butOrder . TabIndex = 132 ;
            this . butOrder . TextImageRelation = System . Windows . Forms . TextImageRelation . ImageBeforeText ;
            this . butOrder . TypeImage = SolveRix . ArbClass . TypeImage . Refresh ;
            this . butOrder . UseVisualStyleBackColor = true ;
            this . butOrder . Click += new System . EventHandler ( this . butOrder_Click ) ;
             
             
             
            this . buttonLock . ColorGradationTopForm = System . Drawing . Color . White ;
            this . buttonLock . ColorGradationTopTo = System . Drawing . Color . White ;
            this . buttonLock . Image = ( ( System . Drawing . Image ) ( resources . GetObject ( "buttonLock.Image" ) ) ) ;
            this . buttonLock . Location = new System . Drawing . Point ( 125 , 5 ) ;
            this . buttonLock . Name = "buttonLock" ;
            this . buttonLock . Size = new System . Drawing . Size ( 48 , 48 ) ;
            this . buttonLock . TabIndex = 134 ;
            this . buttonLock . TextImageRelation = System . Windows . Forms . TextImageRelation . ImageBeforeText ;
            this . buttonLock . TypeImage = SolveRix . ArbClass . TypeImage . Lock ;
            this . buttonLock . UseVisualStyleBackColor = true ;
            this . buttonLock . Click += new System . EventHandler ( this . buttonLock_Click ) ;
             
             
             
            this . panelTopRight . Controls . Add ( this . butShowAll ) ;
            this . panelTopRight . Dock = System . Windows . Forms . DockStyle . Left ;
            this . panelTopRight . Location = new System . Drawing . Point ( 0 , 0 ) ;
            this . panelTopRight . Name = "panelTopRight" ;
            this . panelTopRight . Size = new System . Drawing . Size ( 121 , 59 ) ;
            this . panelTopRight . StyleForm = SolveRix . ArbClass . StyleForm . Normal ;
            this . panelTopRight . TabIndex = 135 ;
             
             
             
            this . butShowAll . ColorGradationTopForm = System . Drawing . Color . White ;
            this . butShowAll . ColorGradationTopTo = System . Drawing . Color . White ;
            this . butShowAll . Location = new System . Drawing . Point ( 12 , 5 ) ;
            this . butShowAll . Name = "butShowAll" ;
            this . butShowAll . Size = new System . Drawing . Size ( 100 , 50 ) ;
            this . butShowAll . TabIndex = 133 ;
            this . butShowAll . Text = "Show all" ;
            this . butShowAll . UseVisualStyleBackColor = true ;
            this . butShowAll . Click += new System . EventHandler ( this . butAll_Click ) ;
             
             
             
            this . AutoScaleDimensions = new System . Drawing . SizeF ( 6F , 13F ) ;
            this . ClientSize = new System . Drawing . Size ( 1000 , 545 ) ;
            this . Controls . Add ( this . buttonTables ) ;
            this . Controls . Add ( this . panelButtonSmart ) ;
            this . Controls . Add ( this . buttonShowrooms ) ;
            this . Icon = ( ( System . Drawing . Icon ) ( resources . GetObject ( "$this.Icon" ) ) ) ;
            this . IsConnection = true ;
            this . Name = "FormTableMap" ;
            this . Text = "Tables Map" ;
            this . TypeIcon = SolveRix . ArbClass . TypeIcon . Card ;
            this . Shown += new System . EventHandler ( this . FormTableMap_Shown ) ;
            this . panelButtonSmart . ResumeLayout ( false ) ;
            this . arbPanel1 . ResumeLayout ( false ) ;
            this . panelTopRight . ResumeLayout ( false ) ;
            this . ResumeLayout ( false ) ;
        }

        #endregion

        public SolveRix . ArbPanel panelButtonSmart ;
        public QuasaLin . ArbDBGroupButton buttonTables ;
        private SolveRix . ArbButton butOrder ;
        public QuasaLin . ArbDBGroupButton buttonShowrooms ;
        private SolveRix . ArbButton butShowAll ;
        public SolveRix . ArbButton buttonLock ;
        public SolveRix . ArbPanel arbPanel1 ;
        public SolveRix . ArbPanel panelTopRight ;
        private System . Windows . Forms . Timer timerRefresh ;
        private System . ComponentModel . BackgroundWorker workerReload ;
        public SolveRix . ArbLabel textShowTotal ;
    }
}
