/*
 * Declares the fields of MainForm, a sealed Windows Forms window: one component container, an
 * error provider, two image lists, a tooltip, a single tab control with many tab pages, and a long
 * run of labels, picture boxes, buttons, check boxes, radio buttons, group boxes and input
 * controls. Most of the input controls come from TpvControls rather than System.Windows.Forms. No
 * field has an initializer, so every reference field holds null, and Flag01 holds false, until
 * some code assigns it; using a control before then throws NullReferenceException. Access is
 * mixed: all tab pages, plain labels, picture boxes and buttons are private, status labels and
 * several result boxes are internal, and many input controls are public, so code outside the class
 * can read and set them directly. The four fields after the region hold a drawing surface, a grid
 * row, a string and a flag as form-level state shared by whatever members use them.
 */
using System.Drawing;
using System.Windows.Forms;

using TpvControls;
namespace alderel;

public sealed partial class MainForm:Form {
        #region designer
        
		/// <summary>
		/// Typed as the IContainer interface. Components such as the ErrorProvider, ImageList and
		/// ToolTip below can be built with a container, so that disposing the container also
		/// disposes them. It is null until assigned, so it has to be created before any component
		/// is handed to it.
		/// </summary>
		private System.ComponentModel.IContainer ComponentContainer;
		private System.Windows.Forms.TabPage TabPage01;
		private System.Windows.Forms.TabPage TabPage02;
		/// <summary>
		/// An ErrorProvider draws an icon beside a control once SetError gives that control a
		/// message. One instance keeps a separate message for each control it has been given, so
		/// this single field can serve every input on the form.
		/// </summary>
		private System.Windows.Forms.ErrorProvider ValidationErrors;
		/// <summary>
		/// ImageList images are addressed by index or key, and an index must lie between 0 and
		/// Count minus 1. Every image in one list is scaled to the list's shared ImageSize,
		/// whatever size the source image had.
		/// </summary>
		private System.Windows.Forms.ImageList IconImages;
		/// <summary>
		/// A single ToolTip serves many controls: each control gets its own text through SetToolTip
		/// on this one instance, so no per-control tooltip field is needed.
		/// </summary>
		private System.Windows.Forms.ToolTip HintTooltip;
		/// <summary>
		/// Like every MyButton field in this class, this button is private, so only MainForm's own
		/// code can reach it or attach its Click handler.
		/// </summary>
		private MyButton Button01;
		private MyButton Button02;
		/// <summary>
		/// MylblGradient comes from TpvControls. Its drawing behaviour lives in that type, not in
		/// Label.
		/// </summary>
		private MylblGradient GradientLabel01;
		private System.Windows.Forms.Label Label01;
		private System.Windows.Forms.Label Label02;
		/// <summary>
		/// TabPage03 to TabPage14 are declared together. A TabPage shows only after it is added to
		/// a TabControl's TabPages collection, and the order in that collection, not the numbering
		/// here, sets the tab order.
		/// </summary>
		private System.Windows.Forms.TabPage TabPage03;
		private System.Windows.Forms.TabPage TabPage04;
		private System.Windows.Forms.TabPage TabPage05;
		private System.Windows.Forms.TabPage TabPage06;
		private System.Windows.Forms.TabPage TabPage07;
		private System.Windows.Forms.TabPage TabPage08;
		private System.Windows.Forms.TabPage TabPage09;
		private System.Windows.Forms.TabPage TabPage10;
		private System.Windows.Forms.TabPage TabPage11;
		private System.Windows.Forms.TabPage TabPage12;
		private System.Windows.Forms.TabPage TabPage13;
		private System.Windows.Forms.TabPage TabPage14;
		/// <summary>
		/// Picture boxes are private, so any image they show must be set from inside MainForm. With
		/// the default SizeMode, an image larger than the box is clipped from its top-left corner.
		/// </summary>
		private System.Windows.Forms.PictureBox PictureBox01;
		private System.Windows.Forms.Label Label03;
		private System.Windows.Forms.Label Label04;
		private System.Windows.Forms.Label Label05;
		private System.Windows.Forms.Label Label06;
		private System.Windows.Forms.Label Label07;
		private System.Windows.Forms.Label Label08;
		private System.Windows.Forms.Label Label09;
		private MylblGradient GradientLabel02;
		private System.Windows.Forms.Label Label10;
		private System.Windows.Forms.PictureBox PictureBox02;
		private System.Windows.Forms.Label Label11;
		private System.Windows.Forms.Label Label12;
		private System.Windows.Forms.Label Label13;
		private System.Windows.Forms.Label Label14;
		private System.Windows.Forms.Label Label15;
		private System.Windows.Forms.Label Label16;
		private System.Windows.Forms.Label Label17;
		private System.Windows.Forms.Label Label18;
		private System.Windows.Forms.Label Label19;
		private System.Windows.Forms.Label Label20;
		private System.Windows.Forms.Label Label21;
		private System.Windows.Forms.Label Label22;
		private System.Windows.Forms.Label Label23;
		private System.Windows.Forms.Label Label24;
		private System.Windows.Forms.PictureBox PictureBox03;
		private System.Windows.Forms.Label Label25;
		private System.Windows.Forms.PictureBox PictureBox04;
		private System.Windows.Forms.Label Label26;
		private System.Windows.Forms.Label Label27;
		private System.Windows.Forms.Label Label28;
		private System.Windows.Forms.Label Label29;
		private System.Windows.Forms.PictureBox PictureBox05;
		private System.Windows.Forms.Label Label30;
		private System.Windows.Forms.Label Label31;
		private System.Windows.Forms.Label Label32;
		private System.Windows.Forms.Label Label33;
		private System.Windows.Forms.Label Label34;
		private System.Windows.Forms.Label Label35;
		private System.Windows.Forms.Label Label36;
		private System.Windows.Forms.Label Label37;
		private System.Windows.Forms.Label Label38;
		private System.Windows.Forms.Label Label39;
		private System.Windows.Forms.PictureBox PictureBox06;
		private System.Windows.Forms.Label Label40;
		private System.Windows.Forms.Label Label41;
		private System.Windows.Forms.Label Label42;
		private System.Windows.Forms.Label Label43;
		private System.Windows.Forms.Label Label44;
		private System.Windows.Forms.Label Label45;
		private System.Windows.Forms.Label Label46;
		private System.Windows.Forms.Label Label47;
		private System.Windows.Forms.Label Label48;
		private System.Windows.Forms.Label Label49;
		private System.Windows.Forms.PictureBox PictureBox07;
		private System.Windows.Forms.Label Label50;
		private System.Windows.Forms.PictureBox PictureBox08;
		private System.Windows.Forms.PictureBox PictureBox09;
		private System.Windows.Forms.Label Label51;
		private System.Windows.Forms.Label Label52;
		private System.Windows.Forms.Label Label53;
		private System.Windows.Forms.Label Label54;
		private System.Windows.Forms.Label Label55;
		private System.Windows.Forms.Label Label56;
		private System.Windows.Forms.Label Label57;
		private System.Windows.Forms.Label Label58;
		private System.Windows.Forms.PictureBox PictureBox10;
		private System.Windows.Forms.Label Label59;
		private System.Windows.Forms.Label Label60;
		private System.Windows.Forms.Label Label61;
		private System.Windows.Forms.Label Label62;
		private System.Windows.Forms.Label Label63;
		private System.Windows.Forms.Label Label64;
		private System.Windows.Forms.Label Label65;
		private System.Windows.Forms.PictureBox PictureBox11;
		private System.Windows.Forms.Label Label66;
		private System.Windows.Forms.Label Label67;
		private System.Windows.Forms.Label Label68;
		private System.Windows.Forms.Label Label69;
		private System.Windows.Forms.Label Label70;
		private System.Windows.Forms.Label Label71;
		private System.Windows.Forms.Label Label72;
		private System.Windows.Forms.Label Label73;
		private System.Windows.Forms.Label Label74;
		private System.Windows.Forms.Label Label75;
		private System.Windows.Forms.Label Label76;
		private System.Windows.Forms.Label Label77;
		private System.Windows.Forms.Label Label78;
		private System.Windows.Forms.Label Label79;
		private System.Windows.Forms.Label Label80;
		private System.Windows.Forms.PictureBox PictureBox12;
		/// <summary>
		/// TabPage15 and TabPage16 are declared after the labels of the earlier pages. Field order
		/// has no effect on where or in what order a page is shown.
		/// </summary>
		private System.Windows.Forms.TabPage TabPage15;
		private System.Windows.Forms.TabPage TabPage16;
		private System.Windows.Forms.Label Label81;
		private System.Windows.Forms.Label Label82;
		private System.Windows.Forms.Label Label83;
		private System.Windows.Forms.Label Label84;
		private System.Windows.Forms.Label Label85;
		private System.Windows.Forms.Label Label86;
		private System.Windows.Forms.Label Label87;
		private System.Windows.Forms.Label Label88;
		private System.Windows.Forms.Label Label89;
		private System.Windows.Forms.Label Label90;
		private System.Windows.Forms.Label Label91;
		private System.Windows.Forms.Label Label92;
		private System.Windows.Forms.PictureBox PictureBox13;
		private System.Windows.Forms.PictureBox PictureBox14;
		private System.Windows.Forms.PictureBox PictureBox15;
		/// <summary>
		/// StatusLabel01 to StatusLabel04 are internal, so any class in the same assembly can set
		/// their Text, but code in other assemblies cannot. Setting Text from a thread other than
		/// the one that created the label throws InvalidOperationException when cross-thread checks
		/// are on.
		/// </summary>
		internal System.Windows.Forms.Label StatusLabel01;
		internal System.Windows.Forms.Label StatusLabel02;
		internal System.Windows.Forms.Label StatusLabel03;
		internal System.Windows.Forms.Label StatusLabel04;
		/// <summary>
		/// Most input controls from here on are public, so code in any assembly that holds the form
		/// can read or change them. Renaming, retyping or narrowing one of them breaks those
		/// callers at compile time.
		/// </summary>
		public System.Windows.Forms.CheckBox CheckBox01;
        /// <summary>
        /// MyComboBox, MyNumericUpDown, MyTextBox and MyTextBoxTol are separate TpvControls types.
        /// Which properties and events they offer must be checked in their own definitions, not
        /// assumed from the standard control with a similar name.
        /// </summary>
        public MyComboBox ComboBox01;
        public System.Windows.Forms.CheckBox CheckBox02;
        public System.Windows.Forms.CheckBox CheckBox03;
        public MyComboBox ComboBox02;
        public MyNumericUpDown NumericUpDown01;
        public MyTextBox TextBox01;
        /// <summary>
        /// TextBoxTol01 is a MyTextBoxTol, not a MyTextBox. Code that handles both kinds must treat
        /// them as two types unless one derives from the other.
        /// </summary>
        public MyTextBoxTol TextBoxTol01;
        public MyNumericUpDown NumericUpDown02;
        public MyComboBox ComboBox03;
        public System.Windows.Forms.CheckBox CheckBox04;
        public MyComboBox ComboBox04;
        public MyNumericUpDown NumericUpDown03;
        public MyTextBox TextBox02;
        public MyComboBox ComboBox05;
        public MyTextBoxTol TextBoxTol02;
        public MyTextBox TextBox03;
        public MyComboBox ComboBox06;
		/// <summary>
		/// Public group boxes let outside code reach the container itself. Radio buttons placed
		/// directly inside the same container act as one exclusive set.
		/// </summary>
		public MyGroupBoxMOD GroupBoxMod01;
		public System.Windows.Forms.CheckBox CheckBox05;
        public MyComboBox ComboBox07;
        public MyNumericUpDown NumericUpDown04;
        public MyTextBox TextBox04;
        public MyTextBox TextBox05;
        public MyComboBox ComboBox08;
        public MyTextBox TextBox06;
        public MyComboBox ComboBox09;
        public MyComboBox ComboBox10;
        public MyNumericUpDown NumericUpDown05;
        public MyComboBox ComboBox11;
        public MyTextBox TextBox07;
        public MyTextBox TextBox08;
        public MyComboBox ComboBox12;
        public MyComboBox ComboBox13;
        public MyNumericUpDown NumericUpDown06;
        public MyTextBox TextBox09;
        public MyTextBox TextBox10;
        public MyTextBox TextBox11;
		public MyGroupBoxMOD GroupBoxMod02;
        public MyComboBox ComboBox14;
        public MyNumericUpDown NumericUpDown07;
        public MyTextBox TextBox12;
        public MyTextBox TextBox13;
        public MyComboBox ComboBox15;
        public MyNumericUpDown NumericUpDown08;
        public MyComboBox ComboBox16;
        public MyComboBox ComboBox17;
        public MyTextBox TextBox14;
        public MyTextBox TextBox15;
        public MyComboBox ComboBox18;
        public MyComboBox ComboBox19;
        public MyComboBox ComboBox20;
        public MyNumericUpDown NumericUpDown09;
        public MyComboBox ComboBox21;
        public System.Windows.Forms.CheckBox CheckBox06;
        public System.Windows.Forms.CheckBox CheckBox07;
        public System.Windows.Forms.CheckBox CheckBox08;
        /// <summary>
        /// CategoryCombo, ColorCombo, ClassCombo, AreaCombo and AltProfileTypeSelector carry
        /// descriptive names inside an otherwise numbered run. They have the same MyComboBox type
        /// and public access as their numbered neighbours.
        /// </summary>
        public MyComboBox CategoryCombo;
        public MyComboBox ComboBox23;
        public MyNumericUpDown NumericUpDown10;
        public MyTextBox TextBox16;
        public MyComboBox ComboBox24;
        public MyComboBox ComboBox25;
        public MyNumericUpDown NumericUpDown11;
        public MyTextBox TextBox17;
        public MyComboBox ComboBox26;
        public MyTextBox TextBox18;
        public MyTextBox TextBox19;
        public MyComboBox ComboBox27;
        public MyComboBox ComboBox28;
        public MyNumericUpDown NumericUpDown12;
        public MyTextBox TextBox20;
        public MyComboBox ComboBox29;
        public MyTextBox TextBox21;
        public MyTextBox TextBox22;
        public MyComboBox ComboBox30;
        public MyComboBox ComboBox31;
        public MyNumericUpDown NumericUpDown13;
        public MyTextBox TextBox23;
        public MyTextBox TextBox24;
        public MyComboBox ColorCombo;
        /// <summary>
        /// DiameterBox is a MyTextBox, so what it holds reaches callers as the text of a text
        /// control.
        /// </summary>
        public MyTextBox DiameterBox;
        public MyComboBox ComboBox33;
        public MyComboBox ClassCombo;
        public MyComboBox ComboBox35;
        public MyNumericUpDown NumericUpDown14;
        public MyTextBox TextBox26;
        public MyTextBox TextBox27;
        public MyComboBox ComboBox36;
        public MyTextBox TextBox28;
        public MyComboBox ComboBox37;
        public MyComboBox ComboBox38;
        public MyComboBox ComboBox39;
        public MyNumericUpDown NumericUpDown15;
        public MyTextBox TextBox29;
        public MyTextBox TextBox30;
        public MyComboBox ComboBox40;
        public MyTextBox TextBox31;
        public MyComboBox ComboBox41;
        public MyTextBox TextBox32;
        public MyTextBox TextBox33;
        public MyTextBox TextBox34;
        public MyNumericUpDown NumericUpDown16;

		/// <summary>
		/// This is the only tab control field. The tab pages are private while it is public, so
		/// outside code can reach the tab control but cannot name any page field directly.
		/// </summary>
		public MyTabControl TabControl01;

		/// <summary>
		/// Checking a RadioButton with AutoCheck on clears every other radio button in the same
		/// parent. Whether these four exclude one another depends on how they are parented, not on
		/// their order here.
		/// </summary>
		public System.Windows.Forms.RadioButton RadioButton01;
		public System.Windows.Forms.RadioButton AltModeRadio;
		public System.Windows.Forms.RadioButton RadioButton03;
		public System.Windows.Forms.RadioButton RadioButton04;
		public System.Windows.Forms.CheckBox CheckBox09;
		public MyGroupBoxMOD GroupBoxMod03;
		/// <summary>
		/// RadioButton05 and PreviewModeRadio follow GroupBoxMod03 in declaration. Which set they
		/// join depends only on the parent they are added to.
		/// </summary>
		public System.Windows.Forms.RadioButton RadioButton05;
		public System.Windows.Forms.RadioButton PreviewModeRadio;
		public System.Windows.Forms.CheckBox CheckBox10;
		private MyButton Button03;
		private System.Windows.Forms.PictureBox PictureBox16;
		private System.Windows.Forms.Label Label93;
		private System.Windows.Forms.Label Label94;
        public MyTextBox TextBox35;
        /// <summary>
        /// TabPage17 is private like every tab page, even though the text boxes declared around it
        /// are public.
        /// </summary>
        private System.Windows.Forms.TabPage TabPage17;
        public MyTextBox TextBox36;
        public MyTextBox TextBox37;
        public MyTextBox TextBox38;
        private System.Windows.Forms.Label Label95;
		private System.Windows.Forms.Label Label96;
		private System.Windows.Forms.Label Label97;
		private System.Windows.Forms.Label Label98;
		private System.Windows.Forms.Label Label99;
		/// <summary>
		/// Button04 to Button20 are a run of seventeen private buttons. Each one needs its own
		/// handler wiring inside MainForm, because no code outside the class can subscribe to them.
		/// </summary>
		private MyButton Button04;
		private MyButton Button05;
		private MyButton Button06;
		private MyButton Button07;
		private MyButton Button08;
		private MyButton Button09;
		private MyButton Button10;
		private MyButton Button11;
		private MyButton Button12;
		private MyButton Button13;
		private MyButton Button14;
		private MyButton Button15;
		private MyButton Button16;
		private MyButton Button17;
		private MyButton Button18;
		private MyButton Button19;
		private MyButton Button20;
		private System.Windows.Forms.TabPage TabPage18;
		private System.Windows.Forms.Label Label100;
		private System.Windows.Forms.Label Label101;
		private System.Windows.Forms.Label Label102;
		private System.Windows.Forms.Label Label103;
		private System.Windows.Forms.Label Label104;
		private System.Windows.Forms.Label Label105;
		private System.Windows.Forms.Label Label106;
		/// <summary>
		/// TextBox39, TextBox40 and TextBox41 are private, although many of the boxes around them
		/// are public. Outside code cannot read them, and making them public widens access for
		/// every caller.
		/// </summary>
		private MyTextBox TextBox39;
		private System.Windows.Forms.Label Label107;
		private MyTextBox TextBox40;
		private System.Windows.Forms.Label Label108;
		private System.Windows.Forms.Label Label109;
		private System.Windows.Forms.Label Label110;
		private System.Windows.Forms.Label Label111;
		private System.Windows.Forms.Label Label112;
		private System.Windows.Forms.Label Label113;
		private System.Windows.Forms.Label Label114;
		private MyTextBox TextBox41;
		/// <summary>
		/// NumericUpDown17 is public while the labels beside it are private, so callers can change
		/// its value but not its caption.
		/// </summary>
		public MyNumericUpDown NumericUpDown17;
		private System.Windows.Forms.Label Label115;
		public MyTextBox TextBox42;
		public MyTextBox TextBox43;
		public MyTextBox TextBox44;
		public MyTextBox TextBox45;
		public MyTextBox TextBox46;
		public MyTextBox TextBox47;
		public MyTextBox TextBox48;
		public MyTextBox TextBox49;
		public MyNumericUpDown NumericUpDown18;
		public MyNumericUpDown NumericUpDown19;
		public MyTextBox TextBox50;
		private System.Windows.Forms.TabPage TabPage19;
		public MyNumericUpDown NumericUpDown20;
		private System.Windows.Forms.Label Label116;
		private System.Windows.Forms.Label Label117;
		private System.Windows.Forms.Label Label118;
		private System.Windows.Forms.Label Label119;
		private System.Windows.Forms.Label Label120;
		public MyTextBox TextBox51;
		public MyTextBox TextBox52;
		private MyTextBox TextBox53;
		public MyTextBox TextBox54;
		public MyTextBox TextBox55;
		private System.Windows.Forms.Label Label121;
		private System.Windows.Forms.Label Label122;
		private System.Windows.Forms.Label Label123;
		public MyTextBox TextBox56;
		private System.Windows.Forms.Label Label124;
		private System.Windows.Forms.Label Label125;
		public MyTextBox TextBox57;
		private System.Windows.Forms.Label Label126;
		public MyTextBox TextBox58;
		private System.Windows.Forms.Label Label127;
		private System.Windows.Forms.Label Label128;
		private MyTextBox TextBox59;
		private System.Windows.Forms.Label Label129;
		public MyTextBox TextBox60;
		private MyTextBox TextBox61;
		private System.Windows.Forms.Label Label130;
		public MyTextBox TextBox62;
		private System.Windows.Forms.TabPage TabPage20;
		public MyNumericUpDown NumericUpDown21;
		private System.Windows.Forms.Label Label131;
		private System.Windows.Forms.Label Label132;
		private System.Windows.Forms.Label Label133;
		public MyNumericUpDown NumericUpDown22;
		public MyNumericUpDown NumericUpDown23;
		public MyNumericUpDown NumericUpDown24;
		public MyNumericUpDown NumericUpDown25;
		private System.Windows.Forms.Label Label134;
		private System.Windows.Forms.Label Label135;
		public MyTextBox TextBox63;
		public MyTextBox TextBox64;
		private MyTextBox TextBox65;
		public MyTextBox TextBox66;
		public MyTextBox TextBox67;
		private System.Windows.Forms.Label Label136;
		private System.Windows.Forms.Label Label137;
		private System.Windows.Forms.Label Label138;
		public MyTextBox TextBox68;
		private System.Windows.Forms.Label Label139;
		private System.Windows.Forms.Label Label140;
		public MyTextBox TextBox69;
		private System.Windows.Forms.Label Label141;
		public MyTextBox TextBox70;
		private System.Windows.Forms.Label Label142;
		private System.Windows.Forms.Label Label143;
		private System.Windows.Forms.Label Label144;
		private MyTextBox TextBox71;
		private System.Windows.Forms.Label Label145;
		public MyTextBox TextBox72;
		private MyTextBox TextBox73;
		private System.Windows.Forms.Label Label146;
		private System.Windows.Forms.Label Label147;
		public MyTextBox TextBox74;
		public MyTextBox TextBox75;
		private System.Windows.Forms.Label Label148;
		public MyTextBox TextBox76;
		private System.Windows.Forms.Label Label149;
		public MyTextBox TextBox77;
		private System.Windows.Forms.Label Label150;
		public MyTextBox TextBox78;
		private System.Windows.Forms.Label Label151;
		public MyTextBox TextBox79;
		private System.Windows.Forms.Label Label152;
		public MyTextBox TextBox80;
		private System.Windows.Forms.Label Label153;
		public MyTextBox TextBox81;
		private System.Windows.Forms.Label Label154;
		public MyTextBox TextBox82;
		private System.Windows.Forms.Label Label155;
		public MyTextBox TextBox83;
		private System.Windows.Forms.Label Label156;
		public MyTextBox TextBox84;
		private System.Windows.Forms.Label Label157;
		public MyTextBox TextBox85;
		private System.Windows.Forms.Label Label158;
		public MyTextBox TextBox86;
		private System.Windows.Forms.Label Label159;
		public MyTextBox TextBox87;
		private System.Windows.Forms.Label Label160;
		public MyTextBox TextBox88;
		private System.Windows.Forms.Label Label161;
		public MyTextBox TextBox89;
		private System.Windows.Forms.Label Label162;
		public MyTextBox TextBox90;
		private System.Windows.Forms.Label Label163;
		public MyTextBox TextBox91;
		private System.Windows.Forms.Label Label164;
		public MyTextBox TextBox92;
		private System.Windows.Forms.Label Label165;
		/// <summary>
		/// TextBox93 to TextBox104 are twelve internal text boxes. Any class in this assembly can
		/// reach them, but other assemblies cannot.
		/// </summary>
		internal MyTextBox TextBox93;
		internal MyTextBox TextBox94;
		internal MyTextBox TextBox95;
		internal MyTextBox TextBox96;
		internal MyTextBox TextBox97;
		internal MyTextBox TextBox98;
		internal MyTextBox TextBox99;
		internal MyTextBox TextBox100;
		internal MyTextBox TextBox101;
		internal MyTextBox TextBox102;
		internal MyTextBox TextBox103;
		internal MyTextBox TextBox104;
		private System.Windows.Forms.TabPage TabPage21;
		private System.Windows.Forms.Label Label166;
		public MyTextBox TextBox105;
		private System.Windows.Forms.Label Label167;
		private MyButton Button21;
		private MyButton Button22;
		public MyGroupBoxMOD GroupBoxMod04;
		/// <summary>
		/// RadioButton07 and RadioButton08 follow GroupBoxMod04. As with the other radio pairs,
		/// their exclusivity comes from the container they are added to.
		/// </summary>
		public System.Windows.Forms.RadioButton RadioButton07;
		public System.Windows.Forms.RadioButton RadioButton08;
        public System.Windows.Forms.CheckBox CheckBox11;
        public MyComboBox ComboBox42;
        public MyNumericUpDown NumericUpDown26;
		private System.Windows.Forms.Label Label168;
		private System.Windows.Forms.Label Label169;
		private System.Windows.Forms.Label Label170;
		private System.Windows.Forms.Label Label171;
		private System.Windows.Forms.Label Label172;
		private System.Windows.Forms.Label Label173;
        public MyTextBox TextBox106;
        public MyComboBox ComboBox43;
        public MyTextBox TextBox107;
        public MyTextBox TextBox108;
        public MyComboBox ComboBox44;
		private System.Windows.Forms.Label Label174;
		private System.Windows.Forms.PictureBox PictureBox17;
		private System.Windows.Forms.PictureBox PictureBox18;
        public MyComboBox ComboBox45;
		private System.Windows.Forms.Label Label175;
		private MyButton Button23;
		private System.Windows.Forms.TabPage TabPage22;
        public MyTextBox TextBox109;
		private System.Windows.Forms.Label Label176;
		private MyButton Button24;
		public MyGroupBoxMOD GroupBoxMod05;
		public System.Windows.Forms.RadioButton RadioButton09;
		public System.Windows.Forms.RadioButton RadioButton10;
        public MyComboBox ComboBox46;
        public MyNumericUpDown NumericUpDown27;
		private System.Windows.Forms.Label Label177;
		private System.Windows.Forms.Label Label178;
		private System.Windows.Forms.Label Label179;
		private System.Windows.Forms.Label Label180;
		private System.Windows.Forms.Label Label181;
		private System.Windows.Forms.Label Label182;
        public MyTextBox TextBox110;
        public MyComboBox ComboBox47;
        public MyTextBox TextBox111;
		private System.Windows.Forms.Label Label183;
        /// <summary>
        /// TextBoxTol03 and TextBoxTol04 are further MyTextBoxTol fields among plain MyTextBox
        /// fields, so tolerance-type boxes are spread over several groups rather than kept in one
        /// place.
        /// </summary>
        public MyTextBoxTol TextBoxTol03;
        public MyComboBox ComboBox48;
		private System.Windows.Forms.Label Label184;
		private System.Windows.Forms.PictureBox PictureBox19;
		private System.Windows.Forms.TabPage TabPage23;
		private System.Windows.Forms.TabPage TabPage24;
        public MyTextBox TextBox112;
		private System.Windows.Forms.Label Label185;
		private MyButton Button25;
        public MyComboBox ComboBox49;
        public MyNumericUpDown NumericUpDown28;
		private System.Windows.Forms.Label Label186;
		private System.Windows.Forms.Label Label187;
		private System.Windows.Forms.Label Label188;
		private System.Windows.Forms.Label Label189;
		private System.Windows.Forms.Label Label190;
        public MyTextBox TextBox113;
        public MyComboBox ComboBox50;
        public MyTextBox TextBox114;
		private System.Windows.Forms.Label Label191;
        public MyTextBoxTol TextBoxTol04;
        public MyComboBox ComboBox51;
		private System.Windows.Forms.Label Label192;
		private System.Windows.Forms.PictureBox PictureBox20;
        public MyTextBox TextBox115;
		private System.Windows.Forms.Label Label193;
		private MyButton Button26;
        public MyComboBox ComboBox52;
        public MyNumericUpDown NumericUpDown29;
		private System.Windows.Forms.Label Label194;
		private System.Windows.Forms.Label Label195;
		private System.Windows.Forms.Label Label196;
		private System.Windows.Forms.Label Label197;
		private System.Windows.Forms.Label Label198;
        public MyTextBox TextBox116;
        public MyComboBox ComboBox53;
        public MyTextBox TextBox117;
		private System.Windows.Forms.Label Label199;
        public MyTextBox TextBox118;
        public MyComboBox ComboBox54;
		private System.Windows.Forms.Label Label200;
		private System.Windows.Forms.PictureBox PictureBox21;
		private MyButton Button27;
		private MyButton Button28;
		private MyButton Button29;
		private MyButton Button30;
		private MyButton Button31;
		private MyButton Button32;
		private System.Windows.Forms.PictureBox PictureBox22;
		private System.Windows.Forms.TabPage TabPage25;
        public MyTextBox TextBox119;
		private System.Windows.Forms.Label Label201;
		private MyButton Button33;
		private System.Windows.Forms.Label Label202;
		public MyComboBox ComboBox55;
        public MyNumericUpDown NumericUpDown30;
		private System.Windows.Forms.Label Label203;
		private System.Windows.Forms.Label Label204;
		private System.Windows.Forms.Label Label205;
        public MyTextBox TextBox120;
        public MyTextBox TextBox121;
        /// <summary>
        /// AltProfileTypeSelector is a public MyComboBox, declared with the same type and access as
        /// the numbered combo boxes.
        /// </summary>
        public MyComboBox AltProfileTypeSelector;
		private System.Windows.Forms.Label Label206;
        public MyTextBox TextBox122;
		private System.Windows.Forms.Label Label207;
        public MyComboBox ComboBox57;
		private System.Windows.Forms.Label Label208;
		private System.Windows.Forms.PictureBox PictureBox23;
        public MyComboBox AreaCombo;
		private System.Windows.Forms.Label Label209;
		public MyGroupBoxMOD GroupBoxMod06;
		public System.Windows.Forms.RadioButton RadioButton11;
		public System.Windows.Forms.RadioButton RadioButton12;
		private System.Windows.Forms.PictureBox PictureBox24;
		private System.Windows.Forms.Label Label210;
        public MyTextBox TextBox123;
        public MyTextBox TextBox124;
        internal MyTextBox TextBox125;
		/// <summary>
		/// TextBox126 is private between internal and public boxes. Callers outside MainForm cannot
		/// reach it, even from this assembly.
		/// </summary>
		private MyTextBox TextBox126;
        public MyTextBox TextBox127;
        internal MyTextBox TextBox128;
        public MyTextBox TextBox129;
		private System.Windows.Forms.Label Label211;
		/// <summary>
		/// ComboBox59 is the only private MyComboBox field, and ComboBox67 is the only internal
		/// one; every other combo box field is public.
		/// </summary>
		private MyComboBox ComboBox59;
		private MyButton Button34;
		private MyButton Button35;
		private System.Windows.Forms.TabPage TabPage26;
        public MyTextBox TextBox130;
		private System.Windows.Forms.Label Label212;
		private MyButton Button36;
		private System.Windows.Forms.Label Label213;
        public MyComboBox ComboBox60;
		private System.Windows.Forms.Label Label214;
		private System.Windows.Forms.Label Label215;
        public MyComboBox ComboBox61;
        public MyNumericUpDown NumericUpDown31;
		private System.Windows.Forms.Label Label216;
		private System.Windows.Forms.Label Label217;
		private System.Windows.Forms.Label Label218;
        public MyTextBox TextBox131;
        public MyTextBox TextBox132;
        public MyComboBox ComboBox62;
		private System.Windows.Forms.Label Label219;
        public MyTextBox TextBox133;
		private System.Windows.Forms.Label Label220;
        public MyComboBox ComboBox63;
		private System.Windows.Forms.Label Label221;
		/// <summary>
		/// Button37 to Button56 are twenty private buttons declared in a row. As with Button04 to
		/// Button20, their numbering says nothing about their placement on screen.
		/// </summary>
		private MyButton Button37;
		private MyButton Button38;
		private MyButton Button39;
		private MyButton Button40;
		private MyButton Button41;
		private MyButton Button42;
		private MyButton Button43;
		private MyButton Button44;
		private MyButton Button45;
		private MyButton Button46;
		private MyButton Button47;
		private MyButton Button48;
		private MyButton Button49;
		private MyButton Button50;
		private MyButton Button51;
		private MyButton Button52;
		private MyButton Button53;
		private MyButton Button54;
		private MyButton Button55;
		private MyButton Button56;
		private System.Windows.Forms.TabPage TabPage27;
		private MyButton Button57;
        public MyTextBox TextBox134;
		private System.Windows.Forms.Label Label222;
		private MyButton Button58;
        public MyComboBox ComboBox64;
        public MyNumericUpDown NumericUpDown32;
		private System.Windows.Forms.Label Label223;
		private System.Windows.Forms.Label Label224;
		private System.Windows.Forms.Label Label225;
        public MyTextBox TextBox135;
        public MyTextBox TextBox136;
        public MyComboBox ComboBox65;
		private System.Windows.Forms.Label Label226;
        public MyTextBox TextBox137;
        public MyComboBox ComboBox66;
        internal MyComboBox ComboBox67;
		private System.Windows.Forms.Label Label227;
		private System.Windows.Forms.Label Label228;
		private System.Windows.Forms.Label Label229;
        public MyComboBox ComboBox68;
		private System.Windows.Forms.Label Label230;
		/// <summary>
		/// The named picture boxes (MakerPicture to DepartmentPicture) are private like the
		/// numbered ones, so their images can only be set from inside MainForm.
		/// </summary>
		private System.Windows.Forms.PictureBox PictureBox25;
		private System.Windows.Forms.PictureBox MakerPicture;
		private System.Windows.Forms.PictureBox GroupPicture;
		private System.Windows.Forms.PictureBox ModelPicture;
		private System.Windows.Forms.PictureBox ColorPicture;
		private System.Windows.Forms.PictureBox DepartmentPicture;
		private System.Windows.Forms.PictureBox PictureBox31;
		private System.Windows.Forms.PictureBox PictureBox32;
		private System.Windows.Forms.PictureBox PictureBox33;
		/// <summary>
		/// ImageList02 is a second list, separate from IconImages. An index or key valid in one
		/// list may be missing from the other, so an image reference has to name the list it
		/// belongs to.
		/// </summary>
		private System.Windows.Forms.ImageList ImageList02;
		private System.Windows.Forms.PictureBox PictureBox34;
		private System.Windows.Forms.Label Label231;
		private System.Windows.Forms.Label Label232;
		private System.Windows.Forms.Label Label233;
		private System.Windows.Forms.Label Label234;
		/// <summary>
		/// Group1, Group2 and Group3 each have six internal MyTextBox fields, crossing
		/// Selected/First with Note/Code/Value. Code that fills one group by name finds a matching
		/// field in each of the other two.
		/// </summary>
		internal MyTextBox Group1SelectedNote;
		internal MyTextBox Group1FirstNote;
		private System.Windows.Forms.Label Label235;
		internal MyTextBox Group1SelectedCode;
		internal MyTextBox Group1FirstCode;
		internal MyTextBox Group1SelectedValue;
		internal MyTextBox Group1FirstValue;
		/// <summary>
		/// GroupBoxMod07 and later group boxes are private, unlike GroupBoxMod01 to GroupBoxMod06,
		/// which are public.
		/// </summary>
		private MyGroupBoxMOD GroupBoxMod07;
		private MyGroupBoxMOD GroupBoxMod08;
		private System.Windows.Forms.Label Label236;
		private System.Windows.Forms.Label Label237;
		internal MyTextBox Group2FirstValue;
		private System.Windows.Forms.Label Label238;
		internal MyTextBox Group2SelectedValue;
		private System.Windows.Forms.Label Label239;
		internal MyTextBox Group2FirstCode;
		internal MyTextBox Group2SelectedNote;
		internal MyTextBox Group2SelectedCode;
		internal MyTextBox Group2FirstNote;
		private System.Windows.Forms.Label Label240;
		private MyGroupBoxMOD GroupBoxMod09;
		private System.Windows.Forms.Label Label241;
		private System.Windows.Forms.Label Label242;
		internal MyTextBox Group3FirstValue;
		private System.Windows.Forms.Label Label243;
		internal MyTextBox Group3SelectedValue;
		private System.Windows.Forms.Label Label244;
		internal MyTextBox Group3FirstCode;
		internal MyTextBox Group3SelectedNote;
		internal MyTextBox Group3SelectedCode;
		internal MyTextBox Group3FirstNote;
		private System.Windows.Forms.Label Label245;
		private System.Windows.Forms.Label Label246;
		private System.Windows.Forms.Label Label247;
		private System.Windows.Forms.Label Label248;
		private System.Windows.Forms.Label Label249;
		private System.Windows.Forms.Label Label250;
		private MyButton Button59;
		private MyButton Button60;
		private MyButton Button61;
		private System.Windows.Forms.TabPage TabPage28;
		private MyButton Button62;
        public MyTextBox TextBox156;
		private System.Windows.Forms.Label Label251;
        public MyComboBox ComboBox69;
        public MyNumericUpDown NumericUpDown33;
		private System.Windows.Forms.Label Label252;
		private System.Windows.Forms.Label Label253;
		private System.Windows.Forms.Label Label254;
		private System.Windows.Forms.Label Label255;
        public MyTextBox TextBox157;
        public MyTextBox TextBox158;
		private System.Windows.Forms.PictureBox PictureBox35;
		private System.Windows.Forms.PictureBox PictureBox36;
		private System.Windows.Forms.Label Label256;
        public MyTextBox TextBox159;
		private MyGroupBoxMOD GroupBoxMod10;
		private MyButton Button63;
		/// <summary>
		/// Group4 and Group5 have only a Value and a Code field each, two rather than the six of
		/// Group1 to Group3.
		/// </summary>
		internal MyTextBox Group4Value;
		private System.Windows.Forms.Label Label257;
		private System.Windows.Forms.Label Label258;
		internal MyTextBox Group4Code;
		private MyGroupBoxMOD GroupBoxMod11;
		private MyButton Button64;
		internal MyTextBox Group5Value;
		private System.Windows.Forms.Label Label259;
		private System.Windows.Forms.Label Label260;
		internal MyTextBox Group5Code;
		private MyGroupBoxMOD GroupBoxMod12;
		private MyButton Button65;
		private System.Windows.Forms.Label Label261;
		private System.Windows.Forms.Label Label262;
		internal MyTextBox TextBox164;
		private System.Windows.Forms.Label Label263;
		internal MyTextBox TextBox165;
		private System.Windows.Forms.Label Label264;
		internal MyTextBox TextBox166;
		internal MyTextBox TextBox167;
		internal MyTextBox TextBox168;
		internal MyTextBox TextBox169;
		private System.Windows.Forms.Label Label265;
        /// <summary>
        /// NumericUpDown34 and NumericUpDown35 are public, while the text boxes near them are
        /// internal. Outside assemblies can therefore set these inputs but cannot read the
        /// neighbouring boxes.
        /// </summary>
        public MyNumericUpDown NumericUpDown34;
        public MyNumericUpDown NumericUpDown35;
		private System.Windows.Forms.Label Label266;
		private System.Windows.Forms.Label Label267;
		internal MyTextBox TextBox170;
		internal MyTextBox TextBox171;
		internal MyTextBox TextBox172;
		internal MyTextBox TextBox173;
		private System.Windows.Forms.Label Label268;
		/// <summary>
		/// GroupBoxMod13, GroupBoxMod14 and GroupBoxMod15 are each declared with two internal
		/// MyTextBox fields, two public MyNumericUpDown fields and one private MyButton after them.
		/// The declaration order shows this grouping, but does not set which control is parented
		/// where.
		/// </summary>
		private MyGroupBoxMOD GroupBoxMod13;
		internal MyTextBox TextBox174;
		internal MyTextBox TextBox175;
        public MyNumericUpDown NumericUpDown36;
        public MyNumericUpDown NumericUpDown37;
		private System.Windows.Forms.Label Label269;
		private System.Windows.Forms.Label Label270;
		private MyButton Button66;
		private System.Windows.Forms.Label Label271;
		private System.Windows.Forms.Label Label272;
		internal MyTextBox TextBox176;
		private System.Windows.Forms.Label Label273;
		private System.Windows.Forms.Label Label274;
		internal MyTextBox TextBox177;
		private System.Windows.Forms.Label Label275;
		internal MyTextBox TextBox178;
		internal MyTextBox TextBox179;
		internal MyTextBox TextBox180;
		internal MyTextBox TextBox181;
		internal MyTextBox TextBox182;
		internal MyTextBox TextBox183;
		private System.Windows.Forms.Label Label276;
		private MyGroupBoxMOD GroupBoxMod14;
		internal MyTextBox TextBox184;
		internal MyTextBox TextBox185;
        public MyNumericUpDown NumericUpDown38;
        public MyNumericUpDown NumericUpDown39;
		private System.Windows.Forms.Label Label277;
		private System.Windows.Forms.Label Label278;
		private MyButton Button67;
		private System.Windows.Forms.Label Label279;
		private System.Windows.Forms.Label Label280;
		internal MyTextBox TextBox186;
		private System.Windows.Forms.Label Label281;
		internal MyTextBox TextBox187;
		private System.Windows.Forms.Label Label282;
		/// <summary>
		/// LabelA, LabelB, LabelC and LabelD are MyTextBox fields, not Label controls, despite
		/// their names. They share internal access with ResultA to ResultD, which are declared next
		/// to them.
		/// </summary>
		internal MyTextBox ResultA;
		internal MyTextBox LabelB;
		internal MyTextBox ResultB;
		internal MyTextBox LabelA;
		private System.Windows.Forms.Label Label283;
		private MyGroupBoxMOD GroupBoxMod15;
		/// <summary>
		/// ConstantC and ConstantD are internal MyTextBox fields, so any code in this assembly can
		/// read or overwrite their text.
		/// </summary>
		internal MyTextBox ConstantD;
		internal MyTextBox ConstantC;
        public MyNumericUpDown NumericUpDown40;
        public MyNumericUpDown NumericUpDown41;
		private System.Windows.Forms.Label Label284;
		private System.Windows.Forms.Label Label285;
		private MyButton Button68;
		private System.Windows.Forms.Label Label286;
		private System.Windows.Forms.Label Label287;
		internal MyTextBox TextBox194;
		private System.Windows.Forms.Label Label288;
		internal MyTextBox TextBox195;
		private System.Windows.Forms.Label Label289;
		internal MyTextBox ResultC;
		internal MyTextBox LabelD;
		internal MyTextBox ResultD;
		internal MyTextBox LabelC;
		private System.Windows.Forms.Label Label290;
		private System.Windows.Forms.Label Label291;
		private System.Windows.Forms.Label Label292;
		private System.Windows.Forms.Label Label293;
		private System.Windows.Forms.Label Label294;


		#endregion

		/// <summary>
		/// A Graphics object is tied to the surface it was created from and implements IDisposable.
		/// A field holding one stays usable only while that surface exists, and whoever creates the
		/// object owns its disposal.
		/// </summary>
		private System.Drawing.Graphics Graphics01;
		/// <summary>
		/// A DataGridViewRow can belong to only one DataGridView at a time. Adding a row that
		/// already belongs to a grid throws InvalidOperationException, so one instance held here
		/// cannot be inserted twice.
		/// </summary>
		private DataGridViewRow DataGridViewRow01;
		/// <summary>
		/// Text01 is a separate field, not the form's Text property. It starts as null, not empty,
		/// so calling a string member on it before assignment throws, while string.IsNullOrEmpty
		/// covers both cases.
		/// </summary>
		private string Text01;
		/// <summary>
		/// Flag01 starts false. Because it is a plain field, any member of MainForm can change it,
		/// and readers see whatever value was written last.
		/// </summary>
		private bool Flag01;
}
