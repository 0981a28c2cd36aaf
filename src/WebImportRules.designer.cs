namespace Sample {
    using System;
    
    
    public partial class WebImportRules : System.Windows.Forms.Form {
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.ComboBox WebSiteName;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.TextBox searchUrl;
        
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.TextBox titleSearch;
        
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.TextBox titleOutlineLeft;
        
        private System.Windows.Forms.Label label5;
        
        private System.Windows.Forms.TextBox titleOutlineRight;
        
        private System.Windows.Forms.Label label6;
        
        private System.Windows.Forms.TextBox yearOutlineRight;
        
        private System.Windows.Forms.TextBox yearOutlineLeft;
        
        private System.Windows.Forms.TextBox yearSearch;
        
        private System.Windows.Forms.Label label10;
        
        private System.Windows.Forms.TextBox coverOutlineRight;
        
        private System.Windows.Forms.TextBox coverOutlineLeft;
        
        private System.Windows.Forms.TextBox coverSearch;
        
        private System.Windows.Forms.Label label14;
        
        private System.Windows.Forms.TextBox runtimeOutlineRight;
        
        private System.Windows.Forms.TextBox runtimeOutlineLeft;
        
        private System.Windows.Forms.TextBox runtimeSearch;
        
        private System.Windows.Forms.Label label18;
        
        private System.Windows.Forms.TextBox shortPlotOutlineRight;
        
        private System.Windows.Forms.TextBox shortPlotOutlineLeft;
        
        private System.Windows.Forms.TextBox shortPlotSearch;
        
        private System.Windows.Forms.Label label22;
        
        private System.Windows.Forms.TextBox plotOutlineRight;
        
        private System.Windows.Forms.TextBox plotOutlineLeft;
        
        private System.Windows.Forms.TextBox plotSearch;
        
        private System.Windows.Forms.Label label26;
        
        private System.Windows.Forms.TextBox commentOutlineRight;
        
        private System.Windows.Forms.TextBox commentOutlineLeft;
        
        private System.Windows.Forms.TextBox commentSearch;
        
        private System.Windows.Forms.Label label30;
        
        private System.Windows.Forms.TextBox actorsOutlineRight;
        
        private System.Windows.Forms.TextBox actorsOutlineLeft;
        
        private System.Windows.Forms.TextBox actorsSearch;
        
        private System.Windows.Forms.Label label34;
        
        private System.Windows.Forms.TextBox directorOutlineRight;
        
        private System.Windows.Forms.TextBox directorOutlineLeft;
        
        private System.Windows.Forms.TextBox directorSearch;
        
        private System.Windows.Forms.Label label38;
        
        private System.Windows.Forms.TextBox ratingOutlineRight;
        
        private System.Windows.Forms.TextBox ratingOutlineLeft;
        
        private System.Windows.Forms.TextBox ratingSearch;
        
        private System.Windows.Forms.Label label42;
        
        private System.Windows.Forms.TextBox genreOutlineRight;
        
        private System.Windows.Forms.TextBox genreOutlineLeft;
        
        private System.Windows.Forms.TextBox genreSearch;
        
        private System.Windows.Forms.Label label46;
        
        private System.Windows.Forms.TextBox countryOutlineRight;
        
        private System.Windows.Forms.TextBox countryOutlineLeft;
        
        private System.Windows.Forms.TextBox countrySearch;
        
        private System.Windows.Forms.Label label50;
        
        private System.Windows.Forms.TextBox languageOutlineRight;
        
        private System.Windows.Forms.TextBox languageOutlineLeft;
        
        private System.Windows.Forms.TextBox languageSearch;
        
        private System.Windows.Forms.Label label54;
        
        private System.Windows.Forms.TextBox movieUrl;
        
        private System.Windows.Forms.Label label7;
        
        private System.Windows.Forms.Button butt_ok;
        
        private System.Windows.Forms.Button butt_cancel;
        
        private System.Windows.Forms.Label label8;
        
        private System.Windows.Forms.TextBox coverVerification;
        
        private System.Windows.Forms.TextBox plotUrlOutlineRight;
        
        private System.Windows.Forms.TextBox plotUrlOutlineLeft;
        
        private System.Windows.Forms.TextBox plotUrlSearch;
        
        private System.Windows.Forms.Label label9;
        
        private System.Windows.Forms.ListBox removalList;
        
        private System.Windows.Forms.Label label11;
        
        private System.Windows.Forms.Button button1;
        
        private System.Windows.Forms.Button button2;
        
        private System.Windows.Forms.TextBox movieIDOutlineRight;
        
        private System.Windows.Forms.TextBox movieIDOutlineLeft;
        
        private System.Windows.Forms.TextBox movieIDSearch;
        
        private System.Windows.Forms.Label label12;
        
        private System.Windows.Forms.Label label13;
        
        private System.Windows.Forms.TextBox listDetection;
        
        private System.Windows.Forms.Button butt_add_site;
        
        private System.Windows.Forms.Button butt_delete_site;
        
        private System.Windows.Forms.Label label15;
        
        private System.Windows.Forms.TextBox plotUrl;
        
        private System.Windows.Forms.TextBox removalAddBox;
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebImportRules));
            this.WebSiteName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.searchUrl = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.titleSearch = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.titleOutlineLeft = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.titleOutlineRight = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.yearOutlineRight = new System.Windows.Forms.TextBox();
            this.yearOutlineLeft = new System.Windows.Forms.TextBox();
            this.yearSearch = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.coverOutlineRight = new System.Windows.Forms.TextBox();
            this.coverOutlineLeft = new System.Windows.Forms.TextBox();
            this.coverSearch = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.runtimeOutlineRight = new System.Windows.Forms.TextBox();
            this.runtimeOutlineLeft = new System.Windows.Forms.TextBox();
            this.runtimeSearch = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.shortPlotOutlineRight = new System.Windows.Forms.TextBox();
            this.shortPlotOutlineLeft = new System.Windows.Forms.TextBox();
            this.shortPlotSearch = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.plotOutlineRight = new System.Windows.Forms.TextBox();
            this.plotOutlineLeft = new System.Windows.Forms.TextBox();
            this.plotSearch = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.commentOutlineRight = new System.Windows.Forms.TextBox();
            this.commentOutlineLeft = new System.Windows.Forms.TextBox();
            this.commentSearch = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.actorsOutlineRight = new System.Windows.Forms.TextBox();
            this.actorsOutlineLeft = new System.Windows.Forms.TextBox();
            this.actorsSearch = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.directorOutlineRight = new System.Windows.Forms.TextBox();
            this.directorOutlineLeft = new System.Windows.Forms.TextBox();
            this.directorSearch = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.ratingOutlineRight = new System.Windows.Forms.TextBox();
            this.ratingOutlineLeft = new System.Windows.Forms.TextBox();
            this.ratingSearch = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.genreOutlineRight = new System.Windows.Forms.TextBox();
            this.genreOutlineLeft = new System.Windows.Forms.TextBox();
            this.genreSearch = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.countryOutlineRight = new System.Windows.Forms.TextBox();
            this.countryOutlineLeft = new System.Windows.Forms.TextBox();
            this.countrySearch = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.languageOutlineRight = new System.Windows.Forms.TextBox();
            this.languageOutlineLeft = new System.Windows.Forms.TextBox();
            this.languageSearch = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.movieUrl = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.butt_ok = new System.Windows.Forms.Button();
            this.butt_cancel = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.coverVerification = new System.Windows.Forms.TextBox();
            this.plotUrlOutlineRight = new System.Windows.Forms.TextBox();
            this.plotUrlOutlineLeft = new System.Windows.Forms.TextBox();
            this.plotUrlSearch = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.removalList = new System.Windows.Forms.ListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.movieIDOutlineRight = new System.Windows.Forms.TextBox();
            this.movieIDOutlineLeft = new System.Windows.Forms.TextBox();
            this.movieIDSearch = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.listDetection = new System.Windows.Forms.TextBox();
            this.butt_add_site = new System.Windows.Forms.Button();
            this.butt_delete_site = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.plotUrl = new System.Windows.Forms.TextBox();
            this.removalAddBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // WebSiteName
            // 
            this.WebSiteName.FormattingEnabled = true;
            this.WebSiteName.Location = new System.Drawing.Point(76, 12);
            this.WebSiteName.Name = "WebSiteName";
            this.WebSiteName.Size = new System.Drawing.Size(248, 21);
            this.WebSiteName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Website";
            // 
            // searchUrl
            // 
            this.searchUrl.Location = new System.Drawing.Point(76, 39);
            this.searchUrl.Name = "searchUrl";
            this.searchUrl.Size = new System.Drawing.Size(445, 20);
            this.searchUrl.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Search url";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Title";
            // 
            // titleSearch
            // 
            this.titleSearch.Location = new System.Drawing.Point(76, 136);
            this.titleSearch.Name = "titleSearch";
            this.titleSearch.Size = new System.Drawing.Size(179, 20);
            this.titleSearch.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(73, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Search for";
            // 
            // titleOutlineLeft
            // 
            this.titleOutlineLeft.Location = new System.Drawing.Point(261, 136);
            this.titleOutlineLeft.Name = "titleOutlineLeft";
            this.titleOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.titleOutlineLeft.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(258, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Outline left";
            // 
            // titleOutlineRight
            // 
            this.titleOutlineRight.Location = new System.Drawing.Point(446, 136);
            this.titleOutlineRight.Name = "titleOutlineRight";
            this.titleOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.titleOutlineRight.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(443, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Outline right";
            // 
            // yearOutlineRight
            // 
            this.yearOutlineRight.Location = new System.Drawing.Point(446, 189);
            this.yearOutlineRight.Name = "yearOutlineRight";
            this.yearOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.yearOutlineRight.TabIndex = 16;
            // 
            // yearOutlineLeft
            // 
            this.yearOutlineLeft.Location = new System.Drawing.Point(261, 189);
            this.yearOutlineLeft.Name = "yearOutlineLeft";
            this.yearOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.yearOutlineLeft.TabIndex = 14;
            // 
            // yearSearch
            // 
            this.yearSearch.Location = new System.Drawing.Point(76, 189);
            this.yearSearch.Name = "yearSearch";
            this.yearSearch.Size = new System.Drawing.Size(179, 20);
            this.yearSearch.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 192);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "Year";
            // 
            // coverOutlineRight
            // 
            this.coverOutlineRight.Location = new System.Drawing.Point(446, 215);
            this.coverOutlineRight.Name = "coverOutlineRight";
            this.coverOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.coverOutlineRight.TabIndex = 23;
            // 
            // coverOutlineLeft
            // 
            this.coverOutlineLeft.Location = new System.Drawing.Point(261, 215);
            this.coverOutlineLeft.Name = "coverOutlineLeft";
            this.coverOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.coverOutlineLeft.TabIndex = 21;
            // 
            // coverSearch
            // 
            this.coverSearch.Location = new System.Drawing.Point(76, 215);
            this.coverSearch.Name = "coverSearch";
            this.coverSearch.Size = new System.Drawing.Size(179, 20);
            this.coverSearch.TabIndex = 19;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 218);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "Cover";
            // 
            // runtimeOutlineRight
            // 
            this.runtimeOutlineRight.Location = new System.Drawing.Point(446, 241);
            this.runtimeOutlineRight.Name = "runtimeOutlineRight";
            this.runtimeOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.runtimeOutlineRight.TabIndex = 30;
            // 
            // runtimeOutlineLeft
            // 
            this.runtimeOutlineLeft.Location = new System.Drawing.Point(261, 241);
            this.runtimeOutlineLeft.Name = "runtimeOutlineLeft";
            this.runtimeOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.runtimeOutlineLeft.TabIndex = 28;
            // 
            // runtimeSearch
            // 
            this.runtimeSearch.Location = new System.Drawing.Point(76, 241);
            this.runtimeSearch.Name = "runtimeSearch";
            this.runtimeSearch.Size = new System.Drawing.Size(179, 20);
            this.runtimeSearch.TabIndex = 26;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 244);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 13);
            this.label18.TabIndex = 25;
            this.label18.Text = "Runtime";
            // 
            // shortPlotOutlineRight
            // 
            this.shortPlotOutlineRight.Location = new System.Drawing.Point(446, 267);
            this.shortPlotOutlineRight.Name = "shortPlotOutlineRight";
            this.shortPlotOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.shortPlotOutlineRight.TabIndex = 37;
            // 
            // shortPlotOutlineLeft
            // 
            this.shortPlotOutlineLeft.Location = new System.Drawing.Point(261, 267);
            this.shortPlotOutlineLeft.Name = "shortPlotOutlineLeft";
            this.shortPlotOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.shortPlotOutlineLeft.TabIndex = 35;
            // 
            // shortPlotSearch
            // 
            this.shortPlotSearch.Location = new System.Drawing.Point(76, 267);
            this.shortPlotSearch.Name = "shortPlotSearch";
            this.shortPlotSearch.Size = new System.Drawing.Size(179, 20);
            this.shortPlotSearch.TabIndex = 33;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(16, 270);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(52, 13);
            this.label22.TabIndex = 32;
            this.label22.Text = "Short plot";
            // 
            // plotOutlineRight
            // 
            this.plotOutlineRight.Location = new System.Drawing.Point(446, 319);
            this.plotOutlineRight.Name = "plotOutlineRight";
            this.plotOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.plotOutlineRight.TabIndex = 44;
            // 
            // plotOutlineLeft
            // 
            this.plotOutlineLeft.Location = new System.Drawing.Point(261, 319);
            this.plotOutlineLeft.Name = "plotOutlineLeft";
            this.plotOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.plotOutlineLeft.TabIndex = 42;
            // 
            // plotSearch
            // 
            this.plotSearch.Location = new System.Drawing.Point(76, 319);
            this.plotSearch.Name = "plotSearch";
            this.plotSearch.Size = new System.Drawing.Size(179, 20);
            this.plotSearch.TabIndex = 40;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(16, 322);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(25, 13);
            this.label26.TabIndex = 39;
            this.label26.Text = "Plot";
            // 
            // commentOutlineRight
            // 
            this.commentOutlineRight.Location = new System.Drawing.Point(446, 345);
            this.commentOutlineRight.Name = "commentOutlineRight";
            this.commentOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.commentOutlineRight.TabIndex = 51;
            // 
            // commentOutlineLeft
            // 
            this.commentOutlineLeft.Location = new System.Drawing.Point(261, 345);
            this.commentOutlineLeft.Name = "commentOutlineLeft";
            this.commentOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.commentOutlineLeft.TabIndex = 49;
            // 
            // commentSearch
            // 
            this.commentSearch.Location = new System.Drawing.Point(76, 345);
            this.commentSearch.Name = "commentSearch";
            this.commentSearch.Size = new System.Drawing.Size(179, 20);
            this.commentSearch.TabIndex = 47;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(16, 348);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(51, 13);
            this.label30.TabIndex = 46;
            this.label30.Text = "Comment";
            // 
            // actorsOutlineRight
            // 
            this.actorsOutlineRight.Location = new System.Drawing.Point(446, 371);
            this.actorsOutlineRight.Name = "actorsOutlineRight";
            this.actorsOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.actorsOutlineRight.TabIndex = 58;
            // 
            // actorsOutlineLeft
            // 
            this.actorsOutlineLeft.Location = new System.Drawing.Point(261, 371);
            this.actorsOutlineLeft.Name = "actorsOutlineLeft";
            this.actorsOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.actorsOutlineLeft.TabIndex = 56;
            // 
            // actorsSearch
            // 
            this.actorsSearch.Location = new System.Drawing.Point(76, 371);
            this.actorsSearch.Name = "actorsSearch";
            this.actorsSearch.Size = new System.Drawing.Size(179, 20);
            this.actorsSearch.TabIndex = 54;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(16, 374);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(37, 13);
            this.label34.TabIndex = 53;
            this.label34.Text = "Actors";
            // 
            // directorOutlineRight
            // 
            this.directorOutlineRight.Location = new System.Drawing.Point(446, 397);
            this.directorOutlineRight.Name = "directorOutlineRight";
            this.directorOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.directorOutlineRight.TabIndex = 65;
            // 
            // directorOutlineLeft
            // 
            this.directorOutlineLeft.Location = new System.Drawing.Point(261, 397);
            this.directorOutlineLeft.Name = "directorOutlineLeft";
            this.directorOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.directorOutlineLeft.TabIndex = 63;
            // 
            // directorSearch
            // 
            this.directorSearch.Location = new System.Drawing.Point(76, 397);
            this.directorSearch.Name = "directorSearch";
            this.directorSearch.Size = new System.Drawing.Size(179, 20);
            this.directorSearch.TabIndex = 61;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(16, 400);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(44, 13);
            this.label38.TabIndex = 60;
            this.label38.Text = "Director";
            // 
            // ratingOutlineRight
            // 
            this.ratingOutlineRight.Location = new System.Drawing.Point(446, 423);
            this.ratingOutlineRight.Name = "ratingOutlineRight";
            this.ratingOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.ratingOutlineRight.TabIndex = 72;
            // 
            // ratingOutlineLeft
            // 
            this.ratingOutlineLeft.Location = new System.Drawing.Point(261, 423);
            this.ratingOutlineLeft.Name = "ratingOutlineLeft";
            this.ratingOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.ratingOutlineLeft.TabIndex = 70;
            // 
            // ratingSearch
            // 
            this.ratingSearch.Location = new System.Drawing.Point(76, 423);
            this.ratingSearch.Name = "ratingSearch";
            this.ratingSearch.Size = new System.Drawing.Size(179, 20);
            this.ratingSearch.TabIndex = 68;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(16, 426);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(38, 13);
            this.label42.TabIndex = 67;
            this.label42.Text = "Rating";
            // 
            // genreOutlineRight
            // 
            this.genreOutlineRight.Location = new System.Drawing.Point(446, 449);
            this.genreOutlineRight.Name = "genreOutlineRight";
            this.genreOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.genreOutlineRight.TabIndex = 79;
            // 
            // genreOutlineLeft
            // 
            this.genreOutlineLeft.Location = new System.Drawing.Point(261, 449);
            this.genreOutlineLeft.Name = "genreOutlineLeft";
            this.genreOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.genreOutlineLeft.TabIndex = 77;
            // 
            // genreSearch
            // 
            this.genreSearch.Location = new System.Drawing.Point(76, 449);
            this.genreSearch.Name = "genreSearch";
            this.genreSearch.Size = new System.Drawing.Size(179, 20);
            this.genreSearch.TabIndex = 75;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(16, 452);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(36, 13);
            this.label46.TabIndex = 74;
            this.label46.Text = "Genre";
            // 
            // countryOutlineRight
            // 
            this.countryOutlineRight.Location = new System.Drawing.Point(446, 475);
            this.countryOutlineRight.Name = "countryOutlineRight";
            this.countryOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.countryOutlineRight.TabIndex = 86;
            // 
            // countryOutlineLeft
            // 
            this.countryOutlineLeft.Location = new System.Drawing.Point(261, 475);
            this.countryOutlineLeft.Name = "countryOutlineLeft";
            this.countryOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.countryOutlineLeft.TabIndex = 84;
            // 
            // countrySearch
            // 
            this.countrySearch.Location = new System.Drawing.Point(76, 475);
            this.countrySearch.Name = "countrySearch";
            this.countrySearch.Size = new System.Drawing.Size(179, 20);
            this.countrySearch.TabIndex = 82;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(16, 478);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(43, 13);
            this.label50.TabIndex = 81;
            this.label50.Text = "Country";
            // 
            // languageOutlineRight
            // 
            this.languageOutlineRight.Location = new System.Drawing.Point(446, 501);
            this.languageOutlineRight.Name = "languageOutlineRight";
            this.languageOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.languageOutlineRight.TabIndex = 93;
            // 
            // languageOutlineLeft
            // 
            this.languageOutlineLeft.Location = new System.Drawing.Point(261, 501);
            this.languageOutlineLeft.Name = "languageOutlineLeft";
            this.languageOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.languageOutlineLeft.TabIndex = 91;
            // 
            // languageSearch
            // 
            this.languageSearch.Location = new System.Drawing.Point(76, 501);
            this.languageSearch.Name = "languageSearch";
            this.languageSearch.Size = new System.Drawing.Size(179, 20);
            this.languageSearch.TabIndex = 89;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(16, 504);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(55, 13);
            this.label54.TabIndex = 88;
            this.label54.Text = "Language";
            // 
            // movieUrl
            // 
            this.movieUrl.Location = new System.Drawing.Point(76, 66);
            this.movieUrl.Name = "movieUrl";
            this.movieUrl.Size = new System.Drawing.Size(445, 20);
            this.movieUrl.TabIndex = 94;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 95;
            this.label7.Text = "Movie url";
            // 
            // butt_ok
            // 
            this.butt_ok.Location = new System.Drawing.Point(134, 533);
            this.butt_ok.Name = "butt_ok";
            this.butt_ok.Size = new System.Drawing.Size(75, 23);
            this.butt_ok.TabIndex = 96;
            this.butt_ok.Text = "OK";
            this.butt_ok.UseVisualStyleBackColor = true;
            this.butt_ok.Click += new System.EventHandler(this.butt_ok_Click);
            // 
            // butt_cancel
            // 
            this.butt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butt_cancel.Location = new System.Drawing.Point(228, 533);
            this.butt_cancel.Name = "butt_cancel";
            this.butt_cancel.Size = new System.Drawing.Size(75, 23);
            this.butt_cancel.TabIndex = 97;
            this.butt_cancel.Text = "Cancel";
            this.butt_cancel.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(551, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 13);
            this.label8.TabIndex = 98;
            this.label8.Text = "Cover url verification";
            // 
            // coverVerification
            // 
            this.coverVerification.Location = new System.Drawing.Point(672, 12);
            this.coverVerification.Name = "coverVerification";
            this.coverVerification.Size = new System.Drawing.Size(200, 20);
            this.coverVerification.TabIndex = 99;
            // 
            // plotUrlOutlineRight
            // 
            this.plotUrlOutlineRight.Location = new System.Drawing.Point(446, 293);
            this.plotUrlOutlineRight.Name = "plotUrlOutlineRight";
            this.plotUrlOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.plotUrlOutlineRight.TabIndex = 103;
            // 
            // plotUrlOutlineLeft
            // 
            this.plotUrlOutlineLeft.Location = new System.Drawing.Point(261, 293);
            this.plotUrlOutlineLeft.Name = "plotUrlOutlineLeft";
            this.plotUrlOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.plotUrlOutlineLeft.TabIndex = 102;
            // 
            // plotUrlSearch
            // 
            this.plotUrlSearch.Location = new System.Drawing.Point(76, 293);
            this.plotUrlSearch.Name = "plotUrlSearch";
            this.plotUrlSearch.Size = new System.Drawing.Size(179, 20);
            this.plotUrlSearch.TabIndex = 101;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 296);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 100;
            this.label9.Text = "Plot url";
            // 
            // removalList
            // 
            this.removalList.FormattingEnabled = true;
            this.removalList.Location = new System.Drawing.Point(644, 135);
            this.removalList.Name = "removalList";
            this.removalList.Size = new System.Drawing.Size(228, 173);
            this.removalList.TabIndex = 104;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(644, 119);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 13);
            this.label11.TabIndex = 105;
            this.label11.Text = "Remove from results";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(682, 338);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 106;
            this.button1.Text = "Add";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(763, 338);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 107;
            this.button2.Text = "Remove";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // movieIDOutlineRight
            // 
            this.movieIDOutlineRight.Location = new System.Drawing.Point(446, 162);
            this.movieIDOutlineRight.Name = "movieIDOutlineRight";
            this.movieIDOutlineRight.Size = new System.Drawing.Size(179, 20);
            this.movieIDOutlineRight.TabIndex = 111;
            // 
            // movieIDOutlineLeft
            // 
            this.movieIDOutlineLeft.Location = new System.Drawing.Point(261, 162);
            this.movieIDOutlineLeft.Name = "movieIDOutlineLeft";
            this.movieIDOutlineLeft.Size = new System.Drawing.Size(179, 20);
            this.movieIDOutlineLeft.TabIndex = 110;
            // 
            // movieIDSearch
            // 
            this.movieIDSearch.Location = new System.Drawing.Point(76, 162);
            this.movieIDSearch.Name = "movieIDSearch";
            this.movieIDSearch.Size = new System.Drawing.Size(179, 20);
            this.movieIDSearch.TabIndex = 109;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 165);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 108;
            this.label12.Text = "Movie ID";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(551, 42);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 13);
            this.label13.TabIndex = 112;
            this.label13.Text = "Result list detection";
            // 
            // listDetection
            // 
            this.listDetection.Location = new System.Drawing.Point(672, 38);
            this.listDetection.Name = "listDetection";
            this.listDetection.Size = new System.Drawing.Size(200, 20);
            this.listDetection.TabIndex = 113;
            // 
            // butt_add_site
            // 
            this.butt_add_site.Location = new System.Drawing.Point(331, 12);
            this.butt_add_site.Name = "butt_add_site";
            this.butt_add_site.Size = new System.Drawing.Size(75, 23);
            this.butt_add_site.TabIndex = 114;
            this.butt_add_site.Text = "Add";
            this.butt_add_site.UseVisualStyleBackColor = true;
            this.butt_add_site.Visible = false;
            // 
            // butt_delete_site
            // 
            this.butt_delete_site.Location = new System.Drawing.Point(412, 12);
            this.butt_delete_site.Name = "butt_delete_site";
            this.butt_delete_site.Size = new System.Drawing.Size(75, 23);
            this.butt_delete_site.TabIndex = 115;
            this.butt_delete_site.Text = "Delete";
            this.butt_delete_site.UseVisualStyleBackColor = true;
            this.butt_delete_site.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 96);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 13);
            this.label15.TabIndex = 116;
            this.label15.Text = "Plot url";
            // 
            // plotUrl
            // 
            this.plotUrl.Location = new System.Drawing.Point(76, 93);
            this.plotUrl.Name = "plotUrl";
            this.plotUrl.Size = new System.Drawing.Size(445, 20);
            this.plotUrl.TabIndex = 117;
            // 
            // removalAddBox
            // 
            this.removalAddBox.Location = new System.Drawing.Point(644, 312);
            this.removalAddBox.Name = "removalAddBox";
            this.removalAddBox.Size = new System.Drawing.Size(228, 20);
            this.removalAddBox.TabIndex = 118;
            // 
            // WebImportRules
            // 
            this.AcceptButton = this.butt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butt_cancel;
            this.ClientSize = new System.Drawing.Size(884, 568);
            this.Controls.Add(this.removalAddBox);
            this.Controls.Add(this.plotUrl);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.butt_delete_site);
            this.Controls.Add(this.butt_add_site);
            this.Controls.Add(this.listDetection);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.movieIDOutlineRight);
            this.Controls.Add(this.movieIDOutlineLeft);
            this.Controls.Add(this.movieIDSearch);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.removalList);
            this.Controls.Add(this.plotUrlOutlineRight);
            this.Controls.Add(this.plotUrlOutlineLeft);
            this.Controls.Add(this.plotUrlSearch);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.coverVerification);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.butt_cancel);
            this.Controls.Add(this.butt_ok);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.movieUrl);
            this.Controls.Add(this.languageOutlineRight);
            this.Controls.Add(this.languageOutlineLeft);
            this.Controls.Add(this.languageSearch);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.countryOutlineRight);
            this.Controls.Add(this.countryOutlineLeft);
            this.Controls.Add(this.countrySearch);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.genreOutlineRight);
            this.Controls.Add(this.genreOutlineLeft);
            this.Controls.Add(this.genreSearch);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.ratingOutlineRight);
            this.Controls.Add(this.ratingOutlineLeft);
            this.Controls.Add(this.ratingSearch);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.directorOutlineRight);
            this.Controls.Add(this.directorOutlineLeft);
            this.Controls.Add(this.directorSearch);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.actorsOutlineRight);
            this.Controls.Add(this.actorsOutlineLeft);
            this.Controls.Add(this.actorsSearch);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.commentOutlineRight);
            this.Controls.Add(this.commentOutlineLeft);
            this.Controls.Add(this.commentSearch);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.plotOutlineRight);
            this.Controls.Add(this.plotOutlineLeft);
            this.Controls.Add(this.plotSearch);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.shortPlotOutlineRight);
            this.Controls.Add(this.shortPlotOutlineLeft);
            this.Controls.Add(this.shortPlotSearch);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.runtimeOutlineRight);
            this.Controls.Add(this.runtimeOutlineLeft);
            this.Controls.Add(this.runtimeSearch);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.coverOutlineRight);
            this.Controls.Add(this.coverOutlineLeft);
            this.Controls.Add(this.coverSearch);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.yearOutlineRight);
            this.Controls.Add(this.yearOutlineLeft);
            this.Controls.Add(this.yearSearch);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.titleOutlineRight);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.titleOutlineLeft);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.titleSearch);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.searchUrl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.WebSiteName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebImportRules";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Web Import Rules";
            this.Load += new System.EventHandler(this.WebImportRules_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
