#pragma warning disable 1591

namespace ralvetor.Droid {
    
    
    public partial class Resource {
        
        public partial class Style {
            /// <summary>Style AlertDialog.AppCompat</summary>
            public const int AlertDialog_AppCompat = 2131820544;
            
            /// <summary>Style AlertDialog.AppCompat.Light</summary>
            public const int AlertDialog_AppCompat_Light = 2131820545;
            
            /// <summary>Style Animation.AppCompat.Dialog</summary>
            public const int Animation_AppCompat_Dialog = 2131820546;
            
            /// <summary>Style Animation.AppCompat.DropDownUp</summary>
            public const int Animation_AppCompat_DropDownUp = 2131820547;
            
            /// <summary>Style Animation.AppCompat.Tooltip</summary>
            public const int Animation_AppCompat_Tooltip = 2131820548;
            
            /// <summary>Style Animation.Design.BottomSheetDialog</summary>
            public const int Animation_Design_BottomSheetDialog = 2131820549;
            
            /// <summary>Style AppBottomNavigationView</summary>
            public const int AppBottomNavigationView = 2131820550;
            
            /// <summary>Style Base.AlertDialog.AppCompat</summary>
            public const int Base_AlertDialog_AppCompat = 2131820551;
            
            /// <summary>Style Base.AlertDialog.AppCompat.Light</summary>
            public const int Base_AlertDialog_AppCompat_Light = 2131820552;
            
            /// <summary>Style Base.Animation.AppCompat.Dialog</summary>
            public const int Base_Animation_AppCompat_Dialog = 2131820553;
            
            /// <summary>Style Base.Animation.AppCompat.DropDownUp</summary>
            public const int Base_Animation_AppCompat_DropDownUp = 2131820554;
            
            /// <summary>Style Base.Animation.AppCompat.Tooltip</summary>
            public const int Base_Animation_AppCompat_Tooltip = 2131820555;
            
            /// <summary>Style Base.CardView</summary>
            public const int Base_CardView = 2131820556;
            
            /// <summary>Style Base.DialogWindowTitleBackground.AppCompat</summary>
            public const int Base_DialogWindowTitleBackground_AppCompat = 2131820558;
            
            /// <summary>Style Base.DialogWindowTitle.AppCompat</summary>
            public const int Base_DialogWindowTitle_AppCompat = 2131820557;
            
            /// <summary>Style Base.TextAppearance.AppCompat</summary>
            public const int Base_TextAppearance_AppCompat = 2131820559;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Body1</summary>
            public const int Base_TextAppearance_AppCompat_Body1 = 2131820560;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Body2</summary>
            public const int Base_TextAppearance_AppCompat_Body2 = 2131820561;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Button</summary>
            public const int Base_TextAppearance_AppCompat_Button = 2131820562;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Caption</summary>
            public const int Base_TextAppearance_AppCompat_Caption = 2131820563;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Display1</summary>
            public const int Base_TextAppearance_AppCompat_Display1 = 2131820564;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Display2</summary>
            public const int Base_TextAppearance_AppCompat_Display2 = 2131820565;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Display3</summary>
            public const int Base_TextAppearance_AppCompat_Display3 = 2131820566;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Display4</summary>
            public const int Base_TextAppearance_AppCompat_Display4 = 2131820567;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Headline</summary>
            public const int Base_TextAppearance_AppCompat_Headline = 2131820568;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Inverse</summary>
            public const int Base_TextAppearance_AppCompat_Inverse = 2131820569;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Large</summary>
            public const int Base_TextAppearance_AppCompat_Large = 2131820570;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Large.Inverse</summary>
            public const int Base_TextAppearance_AppCompat_Large_Inverse = 2131820571;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Light.Widget.PopupMenu.Large</summary>
            public const int Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131820572;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Light.Widget.PopupMenu.Small</summary>
            public const int Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131820573;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Medium</summary>
            public const int Base_TextAppearance_AppCompat_Medium = 2131820574;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Medium.Inverse</summary>
            public const int Base_TextAppearance_AppCompat_Medium_Inverse = 2131820575;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Menu</summary>
            public const int Base_TextAppearance_AppCompat_Menu = 2131820576;
            
            /// <summary>Style Base.TextAppearance.AppCompat.SearchResult</summary>
            public const int Base_TextAppearance_AppCompat_SearchResult = 2131820577;
            
            /// <summary>Style Base.TextAppearance.AppCompat.SearchResult.Subtitle</summary>
            public const int Base_TextAppearance_AppCompat_SearchResult_Subtitle = 2131820578;
            
            /// <summary>Style Base.TextAppearance.AppCompat.SearchResult.Title</summary>
            public const int Base_TextAppearance_AppCompat_SearchResult_Title = 2131820579;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Small</summary>
            public const int Base_TextAppearance_AppCompat_Small = 2131820580;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Small.Inverse</summary>
            public const int Base_TextAppearance_AppCompat_Small_Inverse = 2131820581;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Subhead</summary>
            public const int Base_TextAppearance_AppCompat_Subhead = 2131820582;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Subhead.Inverse</summary>
            public const int Base_TextAppearance_AppCompat_Subhead_Inverse = 2131820583;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Title</summary>
            public const int Base_TextAppearance_AppCompat_Title = 2131820584;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Title.Inverse</summary>
            public const int Base_TextAppearance_AppCompat_Title_Inverse = 2131820585;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Tooltip</summary>
            public const int Base_TextAppearance_AppCompat_Tooltip = 2131820586;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.ActionBar.Menu</summary>
            public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131820587;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.ActionBar.Subtitle</summary>
            public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131820588;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.ActionBar.Subtitle.Inverse</summary>
            public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131820589;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.ActionBar.Title</summary>
            public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Title = 2131820590;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.ActionBar.Title.Inverse</summary>
            public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131820591;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.ActionMode.Subtitle</summary>
            public const int Base_TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131820592;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.ActionMode.Title</summary>
            public const int Base_TextAppearance_AppCompat_Widget_ActionMode_Title = 2131820593;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.Button</summary>
            public const int Base_TextAppearance_AppCompat_Widget_Button = 2131820594;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.Button.Borderless.Colored</summary>
            public const int Base_TextAppearance_AppCompat_Widget_Button_Borderless_Colored = 2131820595;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.Button.Colored</summary>
            public const int Base_TextAppearance_AppCompat_Widget_Button_Colored = 2131820596;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.Button.Inverse</summary>
            public const int Base_TextAppearance_AppCompat_Widget_Button_Inverse = 2131820597;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.DropDownItem</summary>
            public const int Base_TextAppearance_AppCompat_Widget_DropDownItem = 2131820598;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.PopupMenu.Header</summary>
            public const int Base_TextAppearance_AppCompat_Widget_PopupMenu_Header = 2131820599;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.PopupMenu.Large</summary>
            public const int Base_TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131820600;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.PopupMenu.Small</summary>
            public const int Base_TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131820601;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.Switch</summary>
            public const int Base_TextAppearance_AppCompat_Widget_Switch = 2131820602;
            
            /// <summary>Style Base.TextAppearance.AppCompat.Widget.TextView.SpinnerItem</summary>
            public const int Base_TextAppearance_AppCompat_Widget_TextView_SpinnerItem = 2131820603;
            
            /// <summary>Style Base.TextAppearance.Widget.AppCompat.ExpandedMenu.Item</summary>
            public const int Base_TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131820604;
            
            /// <summary>Style Base.TextAppearance.Widget.AppCompat.Toolbar.Subtitle</summary>
            public const int Base_TextAppearance_Widget_AppCompat_Toolbar_Subtitle = 2131820605;
            
            /// <summary>Style Base.TextAppearance.Widget.AppCompat.Toolbar.Title</summary>
            public const int Base_TextAppearance_Widget_AppCompat_Toolbar_Title = 2131820606;
            
            /// <summary>Style Base.ThemeOverlay.AppCompat</summary>
            public const int Base_ThemeOverlay_AppCompat = 2131820638;
            
            /// <summary>Style Base.ThemeOverlay.AppCompat.ActionBar</summary>
            public const int Base_ThemeOverlay_AppCompat_ActionBar = 2131820639;
            
            /// <summary>Style Base.ThemeOverlay.AppCompat.Dark</summary>
            public const int Base_ThemeOverlay_AppCompat_Dark = 2131820640;
            
            /// <summary>Style Base.ThemeOverlay.AppCompat.Dark.ActionBar</summary>
            public const int Base_ThemeOverlay_AppCompat_Dark_ActionBar = 2131820641;
            
            /// <summary>Style Base.ThemeOverlay.AppCompat.Dialog</summary>
            public const int Base_ThemeOverlay_AppCompat_Dialog = 2131820642;
            
            /// <summary>Style Base.ThemeOverlay.AppCompat.Dialog.Alert</summary>
            public const int Base_ThemeOverlay_AppCompat_Dialog_Alert = 2131820643;
            
            /// <summary>Style Base.ThemeOverlay.AppCompat.Light</summary>
            public const int Base_ThemeOverlay_AppCompat_Light = 2131820644;
            
            /// <summary>Style Base.ThemeOverlay.MaterialComponents.Dialog</summary>
            public const int Base_ThemeOverlay_MaterialComponents_Dialog = 2131820645;
            
            /// <summary>Style Base.ThemeOverlay.MaterialComponents.Dialog.Alert</summary>
            public const int Base_ThemeOverlay_MaterialComponents_Dialog_Alert = 2131820646;
            
            /// <summary>Style Base.Theme.AppCompat</summary>
            public const int Base_Theme_AppCompat = 2131820607;
            
            /// <summary>Style Base.Theme.AppCompat.CompactMenu</summary>
            public const int Base_Theme_AppCompat_CompactMenu = 2131820608;
            
            /// <summary>Style Base.Theme.AppCompat.Dialog</summary>
            public const int Base_Theme_AppCompat_Dialog = 2131820609;
            
            /// <summary>Style Base.Theme.AppCompat.DialogWhenLarge</summary>
            public const int Base_Theme_AppCompat_DialogWhenLarge = 2131820613;
            
            /// <summary>Style Base.Theme.AppCompat.Dialog.Alert</summary>
            public const int Base_Theme_AppCompat_Dialog_Alert = 2131820610;
            
            /// <summary>Style Base.Theme.AppCompat.Dialog.FixedSize</summary>
            public const int Base_Theme_AppCompat_Dialog_FixedSize = 2131820611;
            
            /// <summary>Style Base.Theme.AppCompat.Dialog.MinWidth</summary>
            public const int Base_Theme_AppCompat_Dialog_MinWidth = 2131820612;
            
            /// <summary>Style Base.Theme.AppCompat.Light</summary>
            public const int Base_Theme_AppCompat_Light = 2131820614;
            
            /// <summary>Style Base.Theme.AppCompat.Light.DarkActionBar</summary>
            public const int Base_Theme_AppCompat_Light_DarkActionBar = 2131820615;
            
            /// <summary>Style Base.Theme.AppCompat.Light.Dialog</summary>
            public const int Base_Theme_AppCompat_Light_Dialog = 2131820616;
            
            /// <summary>Style Base.Theme.AppCompat.Light.DialogWhenLarge</summary>
            public const int Base_Theme_AppCompat_Light_DialogWhenLarge = 2131820620;
            
            /// <summary>Style Base.Theme.AppCompat.Light.Dialog.Alert</summary>
            public const int Base_Theme_AppCompat_Light_Dialog_Alert = 2131820617;
            
            /// <summary>Style Base.Theme.AppCompat.Light.Dialog.FixedSize</summary>
            public const int Base_Theme_AppCompat_Light_Dialog_FixedSize = 2131820618;
            
            /// <summary>Style Base.Theme.AppCompat.Light.Dialog.MinWidth</summary>
            public const int Base_Theme_AppCompat_Light_Dialog_MinWidth = 2131820619;
            
            /// <summary>Style Base.Theme.MaterialComponents</summary>
            public const int Base_Theme_MaterialComponents = 2131820621;
            
            /// <summary>Style Base.Theme.MaterialComponents.Bridge</summary>
            public const int Base_Theme_MaterialComponents_Bridge = 2131820622;
            
            /// <summary>Style Base.Theme.MaterialComponents.CompactMenu</summary>
            public const int Base_Theme_MaterialComponents_CompactMenu = 2131820623;
            
            /// <summary>Style Base.Theme.MaterialComponents.Dialog</summary>
            public const int Base_Theme_MaterialComponents_Dialog = 2131820624;
            
            /// <summary>Style Base.Theme.MaterialComponents.DialogWhenLarge</summary>
            public const int Base_Theme_MaterialComponents_DialogWhenLarge = 2131820628;
            
            /// <summary>Style Base.Theme.MaterialComponents.Dialog.Alert</summary>
            public const int Base_Theme_MaterialComponents_Dialog_Alert = 2131820625;
            
            /// <summary>Style Base.Theme.MaterialComponents.Dialog.FixedSize</summary>
            public const int Base_Theme_MaterialComponents_Dialog_FixedSize = 2131820626;
            
            /// <summary>Style Base.Theme.MaterialComponents.Dialog.MinWidth</summary>
            public const int Base_Theme_MaterialComponents_Dialog_MinWidth = 2131820627;
            
            /// <summary>Style Base.Theme.MaterialComponents.Light</summary>
            public const int Base_Theme_MaterialComponents_Light = 2131820629;
            
            /// <summary>Style Base.Theme.MaterialComponents.Light.Bridge</summary>
            public const int Base_Theme_MaterialComponents_Light_Bridge = 2131820630;
            
            /// <summary>Style Base.Theme.MaterialComponents.Light.DarkActionBar</summary>
            public const int Base_Theme_MaterialComponents_Light_DarkActionBar = 2131820631;
            
            /// <summary>Style Base.Theme.MaterialComponents.Light.DarkActionBar.Bridge</summary>
            public const int Base_Theme_MaterialComponents_Light_DarkActionBar_Bridge = 2131820632;
            
            /// <summary>Style Base.Theme.MaterialComponents.Light.Dialog</summary>
            public const int Base_Theme_MaterialComponents_Light_Dialog = 2131820633;
            
            /// <summary>Style Base.Theme.MaterialComponents.Light.DialogWhenLarge</summary>
            public const int Base_Theme_MaterialComponents_Light_DialogWhenLarge = 2131820637;
            
            /// <summary>Style Base.Theme.MaterialComponents.Light.Dialog.Alert</summary>
            public const int Base_Theme_MaterialComponents_Light_Dialog_Alert = 2131820634;
            
            /// <summary>Style Base.Theme.MaterialComponents.Light.Dialog.FixedSize</summary>
            public const int Base_Theme_MaterialComponents_Light_Dialog_FixedSize = 2131820635;
            
            /// <summary>Style Base.Theme.MaterialComponents.Light.Dialog.MinWidth</summary>
            public const int Base_Theme_MaterialComponents_Light_Dialog_MinWidth = 2131820636;
            
            /// <summary>Style Base.V14.ThemeOverlay.MaterialComponents.Dialog</summary>
            public const int Base_V14_ThemeOverlay_MaterialComponents_Dialog = 2131820654;
            
            /// <summary>Style Base.V14.ThemeOverlay.MaterialComponents.Dialog.Alert</summary>
            public const int Base_V14_ThemeOverlay_MaterialComponents_Dialog_Alert = 2131820655;
            
            /// <summary>Style Base.V14.Theme.MaterialComponents</summary>
            public const int Base_V14_Theme_MaterialComponents = 2131820647;
            
            /// <summary>Style Base.V14.Theme.MaterialComponents.Bridge</summary>
            public const int Base_V14_Theme_MaterialComponents_Bridge = 2131820648;
            
            /// <summary>Style Base.V14.Theme.MaterialComponents.Dialog</summary>
            public const int Base_V14_Theme_MaterialComponents_Dialog = 2131820649;
            
            /// <summary>Style Base.V14.Theme.MaterialComponents.Light</summary>
            public const int Base_V14_Theme_MaterialComponents_Light = 2131820650;
            
            /// <summary>Style Base.V14.Theme.MaterialComponents.Light.Bridge</summary>
            public const int Base_V14_Theme_MaterialComponents_Light_Bridge = 2131820651;
            
            /// <summary>Style Base.V14.Theme.MaterialComponents.Light.DarkActionBar.Bridge</summary>
            public const int Base_V14_Theme_MaterialComponents_Light_DarkActionBar_Bridge = 2131820652;
            
            /// <summary>Style Base.V14.Theme.MaterialComponents.Light.Dialog</summary>
            public const int Base_V14_Theme_MaterialComponents_Light_Dialog = 2131820653;
            
            /// <summary>Style Base.V21.ThemeOverlay.AppCompat.Dialog</summary>
            public const int Base_V21_ThemeOverlay_AppCompat_Dialog = 2131820660;
            
            /// <summary>Style Base.V21.Theme.AppCompat</summary>
            public const int Base_V21_Theme_AppCompat = 2131820656;
            
            /// <summary>Style Base.V21.Theme.AppCompat.Dialog</summary>
            public const int Base_V21_Theme_AppCompat_Dialog = 2131820657;
            
            /// <summary>Style Base.V21.Theme.AppCompat.Light</summary>
            public const int Base_V21_Theme_AppCompat_Light = 2131820658;
            
            /// <summary>Style Base.V21.Theme.AppCompat.Light.Dialog</summary>
            public const int Base_V21_Theme_AppCompat_Light_Dialog = 2131820659;
            
            /// <summary>Style Base.V22.Theme.AppCompat</summary>
            public const int Base_V22_Theme_AppCompat = 2131820661;
            
            /// <summary>Style Base.V22.Theme.AppCompat.Light</summary>
            public const int Base_V22_Theme_AppCompat_Light = 2131820662;
            
            /// <summary>Style Base.V23.Theme.AppCompat</summary>
            public const int Base_V23_Theme_AppCompat = 2131820663;
            
            /// <summary>Style Base.V23.Theme.AppCompat.Light</summary>
            public const int Base_V23_Theme_AppCompat_Light = 2131820664;
            
            /// <summary>Style Base.V26.Theme.AppCompat</summary>
            public const int Base_V26_Theme_AppCompat = 2131820665;
            
            /// <summary>Style Base.V26.Theme.AppCompat.Light</summary>
            public const int Base_V26_Theme_AppCompat_Light = 2131820666;
            
            /// <summary>Style Base.V26.Widget.AppCompat.Toolbar</summary>
            public const int Base_V26_Widget_AppCompat_Toolbar = 2131820667;
            
            /// <summary>Style Base.V28.Theme.AppCompat</summary>
            public const int Base_V28_Theme_AppCompat = 2131820668;
            
            /// <summary>Style Base.V28.Theme.AppCompat.Light</summary>
            public const int Base_V28_Theme_AppCompat_Light = 2131820669;
            
            /// <summary>Style Base.V7.ThemeOverlay.AppCompat.Dialog</summary>
            public const int Base_V7_ThemeOverlay_AppCompat_Dialog = 2131820674;
            
            /// <summary>Style Base.V7.Theme.AppCompat</summary>
            public const int Base_V7_Theme_AppCompat = 2131820670;
            
            /// <summary>Style Base.V7.Theme.AppCompat.Dialog</summary>
            public const int Base_V7_Theme_AppCompat_Dialog = 2131820671;
            
            /// <summary>Style Base.V7.Theme.AppCompat.Light</summary>
            public const int Base_V7_Theme_AppCompat_Light = 2131820672;
            
            /// <summary>Style Base.V7.Theme.AppCompat.Light.Dialog</summary>
            public const int Base_V7_Theme_AppCompat_Light_Dialog = 2131820673;
            
            /// <summary>Style Base.V7.Widget.AppCompat.AutoCompleteTextView</summary>
            public const int Base_V7_Widget_AppCompat_AutoCompleteTextView = 2131820675;
            
            /// <summary>Style Base.V7.Widget.AppCompat.EditText</summary>
            public const int Base_V7_Widget_AppCompat_EditText = 2131820676;
            
            /// <summary>Style Base.V7.Widget.AppCompat.Toolbar</summary>
            public const int Base_V7_Widget_AppCompat_Toolbar = 2131820677;
            
            /// <summary>Style Base.Widget.AppCompat.ActionBar</summary>
            public const int Base_Widget_AppCompat_ActionBar = 2131820678;
            
            /// <summary>Style Base.Widget.AppCompat.ActionBar.Solid</summary>
            public const int Base_Widget_AppCompat_ActionBar_Solid = 2131820679;
            
            /// <summary>Style Base.Widget.AppCompat.ActionBar.TabBar</summary>
            public const int Base_Widget_AppCompat_ActionBar_TabBar = 2131820680;
            
            /// <summary>Style Base.Widget.AppCompat.ActionBar.TabText</summary>
            public const int Base_Widget_AppCompat_ActionBar_TabText = 2131820681;
            
            /// <summary>Style Base.Widget.AppCompat.ActionBar.TabView</summary>
            public const int Base_Widget_AppCompat_ActionBar_TabView = 2131820682;
            
            /// <summary>Style Base.Widget.AppCompat.ActionButton</summary>
            public const int Base_Widget_AppCompat_ActionButton = 2131820683;
            
            /// <summary>Style Base.Widget.AppCompat.ActionButton.CloseMode</summary>
            public const int Base_Widget_AppCompat_ActionButton_CloseMode = 2131820684;
            
            /// <summary>Style Base.Widget.AppCompat.ActionButton.Overflow</summary>
            public const int Base_Widget_AppCompat_ActionButton_Overflow = 2131820685;
            
            /// <summary>Style Base.Widget.AppCompat.ActionMode</summary>
            public const int Base_Widget_AppCompat_ActionMode = 2131820686;
            
            /// <summary>Style Base.Widget.AppCompat.ActivityChooserView</summary>
            public const int Base_Widget_AppCompat_ActivityChooserView = 2131820687;
            
            /// <summary>Style Base.Widget.AppCompat.AutoCompleteTextView</summary>
            public const int Base_Widget_AppCompat_AutoCompleteTextView = 2131820688;
            
            /// <summary>Style Base.Widget.AppCompat.Button</summary>
            public const int Base_Widget_AppCompat_Button = 2131820689;
            
            /// <summary>Style Base.Widget.AppCompat.ButtonBar</summary>
            public const int Base_Widget_AppCompat_ButtonBar = 2131820695;
            
            /// <summary>Style Base.Widget.AppCompat.ButtonBar.AlertDialog</summary>
            public const int Base_Widget_AppCompat_ButtonBar_AlertDialog = 2131820696;
            
            /// <summary>Style Base.Widget.AppCompat.Button.Borderless</summary>
            public const int Base_Widget_AppCompat_Button_Borderless = 2131820690;
            
            /// <summary>Style Base.Widget.AppCompat.Button.Borderless.Colored</summary>
            public const int Base_Widget_AppCompat_Button_Borderless_Colored = 2131820691;
            
            /// <summary>Style Base.Widget.AppCompat.Button.ButtonBar.AlertDialog</summary>
            public const int Base_Widget_AppCompat_Button_ButtonBar_AlertDialog = 2131820692;
            
            /// <summary>Style Base.Widget.AppCompat.Button.Colored</summary>
            public const int Base_Widget_AppCompat_Button_Colored = 2131820693;
            
            /// <summary>Style Base.Widget.AppCompat.Button.Small</summary>
            public const int Base_Widget_AppCompat_Button_Small = 2131820694;
            
            /// <summary>Style Base.Widget.AppCompat.CompoundButton.CheckBox</summary>
            public const int Base_Widget_AppCompat_CompoundButton_CheckBox = 2131820697;
            
            /// <summary>Style Base.Widget.AppCompat.CompoundButton.RadioButton</summary>
            public const int Base_Widget_AppCompat_CompoundButton_RadioButton = 2131820698;
            
            /// <summary>Style Base.Widget.AppCompat.CompoundButton.Switch</summary>
            public const int Base_Widget_AppCompat_CompoundButton_Switch = 2131820699;
            
            /// <summary>Style Base.Widget.AppCompat.DrawerArrowToggle</summary>
            public const int Base_Widget_AppCompat_DrawerArrowToggle = 2131820700;
            
            /// <summary>Style Base.Widget.AppCompat.DrawerArrowToggle.Common</summary>
            public const int Base_Widget_AppCompat_DrawerArrowToggle_Common = 2131820701;
            
            /// <summary>Style Base.Widget.AppCompat.DropDownItem.Spinner</summary>
            public const int Base_Widget_AppCompat_DropDownItem_Spinner = 2131820702;
            
            /// <summary>Style Base.Widget.AppCompat.EditText</summary>
            public const int Base_Widget_AppCompat_EditText = 2131820703;
            
            /// <summary>Style Base.Widget.AppCompat.ImageButton</summary>
            public const int Base_Widget_AppCompat_ImageButton = 2131820704;
            
            /// <summary>Style Base.Widget.AppCompat.Light.ActionBar</summary>
            public const int Base_Widget_AppCompat_Light_ActionBar = 2131820705;
            
            /// <summary>Style Base.Widget.AppCompat.Light.ActionBar.Solid</summary>
            public const int Base_Widget_AppCompat_Light_ActionBar_Solid = 2131820706;
            
            /// <summary>Style Base.Widget.AppCompat.Light.ActionBar.TabBar</summary>
            public const int Base_Widget_AppCompat_Light_ActionBar_TabBar = 2131820707;
            
            /// <summary>Style Base.Widget.AppCompat.Light.ActionBar.TabText</summary>
            public const int Base_Widget_AppCompat_Light_ActionBar_TabText = 2131820708;
            
            /// <summary>Style Base.Widget.AppCompat.Light.ActionBar.TabText.Inverse</summary>
            public const int Base_Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131820709;
            
            /// <summary>Style Base.Widget.AppCompat.Light.ActionBar.TabView</summary>
            public const int Base_Widget_AppCompat_Light_ActionBar_TabView = 2131820710;
            
            /// <summary>Style Base.Widget.AppCompat.Light.PopupMenu</summary>
            public const int Base_Widget_AppCompat_Light_PopupMenu = 2131820711;
            
            /// <summary>Style Base.Widget.AppCompat.Light.PopupMenu.Overflow</summary>
            public const int Base_Widget_AppCompat_Light_PopupMenu_Overflow = 2131820712;
            
            /// <summary>Style Base.Widget.AppCompat.ListMenuView</summary>
            public const int Base_Widget_AppCompat_ListMenuView = 2131820713;
            
            /// <summary>Style Base.Widget.AppCompat.ListPopupWindow</summary>
            public const int Base_Widget_AppCompat_ListPopupWindow = 2131820714;
            
            /// <summary>Style Base.Widget.AppCompat.ListView</summary>
            public const int Base_Widget_AppCompat_ListView = 2131820715;
            
            /// <summary>Style Base.Widget.AppCompat.ListView.DropDown</summary>
            public const int Base_Widget_AppCompat_ListView_DropDown = 2131820716;
            
            /// <summary>Style Base.Widget.AppCompat.ListView.Menu</summary>
            public const int Base_Widget_AppCompat_ListView_Menu = 2131820717;
            
            /// <summary>Style Base.Widget.AppCompat.PopupMenu</summary>
            public const int Base_Widget_AppCompat_PopupMenu = 2131820718;
            
            /// <summary>Style Base.Widget.AppCompat.PopupMenu.Overflow</summary>
            public const int Base_Widget_AppCompat_PopupMenu_Overflow = 2131820719;
            
            /// <summary>Style Base.Widget.AppCompat.PopupWindow</summary>
            public const int Base_Widget_AppCompat_PopupWindow = 2131820720;
            
            /// <summary>Style Base.Widget.AppCompat.ProgressBar</summary>
            public const int Base_Widget_AppCompat_ProgressBar = 2131820721;
            
            /// <summary>Style Base.Widget.AppCompat.ProgressBar.Horizontal</summary>
            public const int Base_Widget_AppCompat_ProgressBar_Horizontal = 2131820722;
            
            /// <summary>Style Base.Widget.AppCompat.RatingBar</summary>
            public const int Base_Widget_AppCompat_RatingBar = 2131820723;
            
            /// <summary>Style Base.Widget.AppCompat.RatingBar.Indicator</summary>
            public const int Base_Widget_AppCompat_RatingBar_Indicator = 2131820724;
            
            /// <summary>Style Base.Widget.AppCompat.RatingBar.Small</summary>
            public const int Base_Widget_AppCompat_RatingBar_Small = 2131820725;
            
            /// <summary>Style Base.Widget.AppCompat.SearchView</summary>
            public const int Base_Widget_AppCompat_SearchView = 2131820726;
            
            /// <summary>Style Base.Widget.AppCompat.SearchView.ActionBar</summary>
            public const int Base_Widget_AppCompat_SearchView_ActionBar = 2131820727;
            
            /// <summary>Style Base.Widget.AppCompat.SeekBar</summary>
            public const int Base_Widget_AppCompat_SeekBar = 2131820728;
            
            /// <summary>Style Base.Widget.AppCompat.SeekBar.Discrete</summary>
            public const int Base_Widget_AppCompat_SeekBar_Discrete = 2131820729;
            
            /// <summary>Style Base.Widget.AppCompat.Spinner</summary>
            public const int Base_Widget_AppCompat_Spinner = 2131820730;
            
            /// <summary>Style Base.Widget.AppCompat.Spinner.Underlined</summary>
            public const int Base_Widget_AppCompat_Spinner_Underlined = 2131820731;
            
            /// <summary>Style Base.Widget.AppCompat.TextView</summary>
            public const int Base_Widget_AppCompat_TextView = 2131820732;
            
            /// <summary>Style Base.Widget.AppCompat.TextView.SpinnerItem</summary>
            public const int Base_Widget_AppCompat_TextView_SpinnerItem = 2131820733;
            
            /// <summary>Style Base.Widget.AppCompat.Toolbar</summary>
            public const int Base_Widget_AppCompat_Toolbar = 2131820734;
            
            /// <summary>Style Base.Widget.AppCompat.Toolbar.Button.Navigation</summary>
            public const int Base_Widget_AppCompat_Toolbar_Button_Navigation = 2131820735;
            
            /// <summary>Style Base.Widget.Design.TabLayout</summary>
            public const int Base_Widget_Design_TabLayout = 2131820736;
            
            /// <summary>Style Base.Widget.MaterialComponents.Chip</summary>
            public const int Base_Widget_MaterialComponents_Chip = 2131820737;
            
            /// <summary>Style Base.Widget.MaterialComponents.TextInputEditText</summary>
            public const int Base_Widget_MaterialComponents_TextInputEditText = 2131820738;
            
            /// <summary>Style Base.Widget.MaterialComponents.TextInputLayout</summary>
            public const int Base_Widget_MaterialComponents_TextInputLayout = 2131820739;
            
            /// <summary>Style BlackTheme</summary>
            public const int BlackTheme = 2131820740;
            
            /// <summary>Style BottomNav</summary>
            public const int BottomNav = 2131820741;
            
            /// <summary>Style BottomNavigation</summary>
            public const int BottomNavigation = 2131820747;
            
            /// <summary>Style BottomNavigationView</summary>
            public const int BottomNavigationView = 2131820748;
            
            /// <summary>Style BottomNav.Option</summary>
            public const int BottomNav_Option = 2131820742;
            
            /// <summary>Style BottomNav.Option.First</summary>
            public const int BottomNav_Option_First = 2131820743;
            
            /// <summary>Style BottomNav.Option.Last</summary>
            public const int BottomNav_Option_Last = 2131820744;
            
            /// <summary>Style BottomNav.Option.Middle</summary>
            public const int BottomNav_Option_Middle = 2131820745;
            
            /// <summary>Style BottomNav.Section</summary>
            public const int BottomNav_Section = 2131820746;
            
            /// <summary>Style Button</summary>
            public const int Button = 2131820749;
            
            /// <summary>Style ButtonCloseOverlay</summary>
            public const int ButtonCloseOverlay = 2131820750;
            
            /// <summary>Style ButtonGo</summary>
            public const int ButtonGo = 2131820751;
            
            /// <summary>Style ButtonGoLeft</summary>
            public const int ButtonGoLeft = 2131820752;
            
            /// <summary>Style ButtonGoRight</summary>
            public const int ButtonGoRight = 2131820753;
            
            /// <summary>Style CardHorizontalListContainer</summary>
            public const int CardHorizontalListContainer = 2131820754;
            
            /// <summary>Style CardView</summary>
            public const int CardView = 2131820755;
            
            /// <summary>Style CardView.Dark</summary>
            public const int CardView_Dark = 2131820756;
            
            /// <summary>Style CardView.Light</summary>
            public const int CardView_Light = 2131820757;
            
            /// <summary>Style ChartContainer</summary>
            public const int ChartContainer = 2131820758;
            
            /// <summary>Style ChartContainer_Gone</summary>
            public const int ChartContainer_Gone = 2131820759;
            
            /// <summary>Style ChartContainer_PaddingHorizontal</summary>
            public const int ChartContainer_PaddingHorizontal = 2131820760;
            
            /// <summary>Style ChartL</summary>
            public const int ChartL = 2131820761;
            
            /// <summary>Style ChartM</summary>
            public const int ChartM = 2131820762;
            
            /// <summary>Style ChartS</summary>
            public const int ChartS = 2131820763;
            
            /// <summary>Style ChartTooltip</summary>
            public const int ChartTooltip = 2131820764;
            
            /// <summary>Style ChartTooltipContainer</summary>
            public const int ChartTooltipContainer = 2131820765;
            
            /// <summary>Style ChartTooltipLabel</summary>
            public const int ChartTooltipLabel = 2131820766;
            
            /// <summary>Style ChartTooltipText</summary>
            public const int ChartTooltipText = 2131820767;
            
            /// <summary>Style ChartTooltipTextValue</summary>
            public const int ChartTooltipTextValue = 2131820768;
            
            /// <summary>Style ChartTooltipValue</summary>
            public const int ChartTooltipValue = 2131820769;
            
            /// <summary>Style ChartXL</summary>
            public const int ChartXL = 2131820770;
            
            /// <summary>Style CheckBox</summary>
            public const int CheckBox = 2131820771;
            
            /// <summary>Style ColumnData</summary>
            public const int ColumnData = 2131820772;
            
            /// <summary>Style ColumnDataMulti</summary>
            public const int ColumnDataMulti = 2131820773;
            
            /// <summary>Style ColumnDataSecondary</summary>
            public const int ColumnDataSecondary = 2131820774;
            
            /// <summary>Style ColumnExpander</summary>
            public const int ColumnExpander = 2131820775;
            
            /// <summary>Style ColumnExpanderFull</summary>
            public const int ColumnExpanderFull = 2131820776;
            
            /// <summary>Style ColumnSeparator</summary>
            public const int ColumnSeparator = 2131820777;
            
            /// <summary>Style ColumnSubtitle</summary>
            public const int ColumnSubtitle = 2131820778;
            
            /// <summary>Style ColumnSummary</summary>
            public const int ColumnSummary = 2131820779;
            
            /// <summary>Style ColumnTitle</summary>
            public const int ColumnTitle = 2131820780;
            
            /// <summary>Style CustomDarkTheme</summary>
            public const int CustomDarkTheme = 2131820781;
            
            /// <summary>Style CustomLightTheme</summary>
            public const int CustomLightTheme = 2131820782;
            
            /// <summary>Style DarkTheme</summary>
            public const int DarkTheme = 2131820783;
            
            /// <summary>Style Dialog</summary>
            public const int Dialog = 2131820784;
            
            /// <summary>Style DialogCancel</summary>
            public const int DialogCancel = 2131820785;
            
            /// <summary>Style DialogNote</summary>
            public const int DialogNote = 2131820786;
            
            /// <summary>Style DialogTitle</summary>
            public const int DialogTitle = 2131820787;
            
            /// <summary>Style EditText</summary>
            public const int EditText = 2131820788;
            
            /// <summary>Style FlexiGrid</summary>
            public const int FlexiGrid = 2131820789;
            
            /// <summary>Style GreetingHeader_BodyText</summary>
            public const int GreetingHeader_BodyText = 2131820790;
            
            /// <summary>Style GreetingHeader_IconMaximiser</summary>
            public const int GreetingHeader_IconMaximiser = 2131820791;
            
            /// <summary>Style GreetingHeader_TitleText</summary>
            public const int GreetingHeader_TitleText = 2131820792;
            
            /// <summary>Style Grid</summary>
            public const int Grid = 2131820793;
            
            /// <summary>Style GridColumn</summary>
            public const int GridColumn = 2131820794;
            
            /// <summary>Style GridColumn_LayoutVertical</summary>
            public const int GridColumn_LayoutVertical = 2131820795;
            
            /// <summary>Style HorizontalScrollView</summary>
            public const int HorizontalScrollView = 2131820796;
            
            /// <summary>Style IconExpander</summary>
            public const int IconExpander = 2131820797;
            
            /// <summary>Style IconLink</summary>
            public const int IconLink = 2131820798;
            
            /// <summary>Style IconMaximiser</summary>
            public const int IconMaximiser = 2131820799;
            
            /// <summary>Style IconMaximiserM</summary>
            public const int IconMaximiserM = 2131820800;
            
            /// <summary>Style IconRMaximiser</summary>
            public const int IconRMaximiser = 2131820801;
            
            /// <summary>Style LayoutActivityContainer_Fill</summary>
            public const int LayoutActivityContainer_Fill = 2131820802;
            
            /// <summary>Style LayoutActivityContainer_Wrap</summary>
            public const int LayoutActivityContainer_Wrap = 2131820803;
            
            /// <summary>Style LayoutCard</summary>
            public const int LayoutCard = 2131820804;
            
            /// <summary>Style LayoutCardCompact</summary>
            public const int LayoutCardCompact = 2131820805;
            
            /// <summary>Style LayoutCardCompactRootContainer</summary>
            public const int LayoutCardCompactRootContainer = 2131820806;
            
            /// <summary>Style LayoutCardContentContainerCompact_Wrap</summary>
            public const int LayoutCardContentContainerCompact_Wrap = 2131820807;
            
            /// <summary>Style LayoutCardContentContainer_Fill</summary>
            public const int LayoutCardContentContainer_Fill = 2131820808;
            
            /// <summary>Style LayoutCardContentContainer_FillHorizontal</summary>
            public const int LayoutCardContentContainer_FillHorizontal = 2131820809;
            
            /// <summary>Style LayoutCardContentContainer_Wrap</summary>
            public const int LayoutCardContentContainer_Wrap = 2131820810;
            
            /// <summary>Style LayoutCardHeader</summary>
            public const int LayoutCardHeader = 2131820811;
            
            /// <summary>Style LayoutCardHeader_NoContainer</summary>
            public const int LayoutCardHeader_NoContainer = 2131820812;
            
            /// <summary>Style LayoutCardParent_Fill</summary>
            public const int LayoutCardParent_Fill = 2131820813;
            
            /// <summary>Style LayoutCardRootContainer</summary>
            public const int LayoutCardRootContainer = 2131820814;
            
            /// <summary>Style LayoutCardRootContainer_Padded</summary>
            public const int LayoutCardRootContainer_Padded = 2131820815;
            
            /// <summary>Style LayoutCard_BottomMarginOnly</summary>
            public const int LayoutCard_BottomMarginOnly = 2131820816;
            
            /// <summary>Style LayoutCard_FillVertical</summary>
            public const int LayoutCard_FillVertical = 2131820817;
            
            /// <summary>Style LayoutCard_FillVertical_Swipeable</summary>
            public const int LayoutCard_FillVertical_Swipeable = 2131820818;
            
            /// <summary>Style LayoutChart</summary>
            public const int LayoutChart = 2131820819;
            
            /// <summary>Style LayoutExpandable</summary>
            public const int LayoutExpandable = 2131820820;
            
            /// <summary>Style LayoutExpandableContainsListView</summary>
            public const int LayoutExpandableContainsListView = 2131820821;
            
            /// <summary>Style LayoutFill</summary>
            public const int LayoutFill = 2131820822;
            
            /// <summary>Style LayoutFillHorizontal</summary>
            public const int LayoutFillHorizontal = 2131820823;
            
            /// <summary>Style LayoutFillVertical</summary>
            public const int LayoutFillVertical = 2131820824;
            
            /// <summary>Style LayoutHeader</summary>
            public const int LayoutHeader = 2131820825;
            
            /// <summary>Style LayoutHorizontalListContainer</summary>
            public const int LayoutHorizontalListContainer = 2131820826;
            
            /// <summary>Style LayoutHorizontal_Fill</summary>
            public const int LayoutHorizontal_Fill = 2131820827;
            
            /// <summary>Style LayoutHorizontal_FillHorizontal</summary>
            public const int LayoutHorizontal_FillHorizontal = 2131820828;
            
            /// <summary>Style LayoutHorizontal_FillHorizontal_PaddingHorizontal</summary>
            public const int LayoutHorizontal_FillHorizontal_PaddingHorizontal = 2131820829;
            
            /// <summary>Style LayoutHorizontal_FillVertical</summary>
            public const int LayoutHorizontal_FillVertical = 2131820830;
            
            /// <summary>Style LayoutHorizontal_PaddingHorizontal</summary>
            public const int LayoutHorizontal_PaddingHorizontal = 2131820831;
            
            /// <summary>Style LayoutHorizontal_Wrap</summary>
            public const int LayoutHorizontal_Wrap = 2131820832;
            
            /// <summary>Style LayoutRow</summary>
            public const int LayoutRow = 2131820833;
            
            /// <summary>Style LayoutScrollView</summary>
            public const int LayoutScrollView = 2131820834;
            
            /// <summary>Style LayoutScrollViewLocked</summary>
            public const int LayoutScrollViewLocked = 2131820835;
            
            /// <summary>Style LayoutVertical_Fill</summary>
            public const int LayoutVertical_Fill = 2131820836;
            
            /// <summary>Style LayoutVertical_FillHorizontal</summary>
            public const int LayoutVertical_FillHorizontal = 2131820837;
            
            /// <summary>Style LayoutVertical_FillPadded</summary>
            public const int LayoutVertical_FillPadded = 2131820838;
            
            /// <summary>Style LayoutVertical_FillVertical</summary>
            public const int LayoutVertical_FillVertical = 2131820839;
            
            /// <summary>Style LayoutVertical_PaddingHorizontal</summary>
            public const int LayoutVertical_PaddingHorizontal = 2131820840;
            
            /// <summary>Style LayoutVertical_Wrap</summary>
            public const int LayoutVertical_Wrap = 2131820841;
            
            /// <summary>Style LayoutWrap</summary>
            public const int LayoutWrap = 2131820842;
            
            /// <summary>Style LightTheme</summary>
            public const int LightTheme = 2131820843;
            
            /// <summary>Style ListVertical</summary>
            public const int ListVertical = 2131820844;
            
            /// <summary>Style ListVertical_EmbeddedWrap</summary>
            public const int ListVertical_EmbeddedWrap = 2131820845;
            
            /// <summary>Style ListView</summary>
            public const int ListView = 2131820846;
            
            /// <summary>Style LocationsBottomNavigationView</summary>
            public const int LocationsBottomNavigationView = 2131820847;
            
            /// <summary>Style myPopupMenuTextAppearanceLarge</summary>
            public const int myPopupMenuTextAppearanceLarge = 2131821252;
            
            /// <summary>Style myPopupMenuTextAppearanceSmall</summary>
            public const int myPopupMenuTextAppearanceSmall = 2131821253;
            
            /// <summary>Style Platform.AppCompat</summary>
            public const int Platform_AppCompat = 2131820848;
            
            /// <summary>Style Platform.AppCompat.Light</summary>
            public const int Platform_AppCompat_Light = 2131820849;
            
            /// <summary>Style Platform.MaterialComponents</summary>
            public const int Platform_MaterialComponents = 2131820850;
            
            /// <summary>Style Platform.MaterialComponents.Dialog</summary>
            public const int Platform_MaterialComponents_Dialog = 2131820851;
            
            /// <summary>Style Platform.MaterialComponents.Light</summary>
            public const int Platform_MaterialComponents_Light = 2131820852;
            
            /// <summary>Style Platform.MaterialComponents.Light.Dialog</summary>
            public const int Platform_MaterialComponents_Light_Dialog = 2131820853;
            
            /// <summary>Style Platform.ThemeOverlay.AppCompat</summary>
            public const int Platform_ThemeOverlay_AppCompat = 2131820854;
            
            /// <summary>Style Platform.ThemeOverlay.AppCompat.Dark</summary>
            public const int Platform_ThemeOverlay_AppCompat_Dark = 2131820855;
            
            /// <summary>Style Platform.ThemeOverlay.AppCompat.Light</summary>
            public const int Platform_ThemeOverlay_AppCompat_Light = 2131820856;
            
            /// <summary>Style Platform.V21.AppCompat</summary>
            public const int Platform_V21_AppCompat = 2131820857;
            
            /// <summary>Style Platform.V21.AppCompat.Light</summary>
            public const int Platform_V21_AppCompat_Light = 2131820858;
            
            /// <summary>Style Platform.V25.AppCompat</summary>
            public const int Platform_V25_AppCompat = 2131820859;
            
            /// <summary>Style Platform.V25.AppCompat.Light</summary>
            public const int Platform_V25_AppCompat_Light = 2131820860;
            
            /// <summary>Style Platform.Widget.AppCompat.Spinner</summary>
            public const int Platform_Widget_AppCompat_Spinner = 2131820861;
            
            /// <summary>Style PopupMenu</summary>
            public const int PopupMenu = 2131820862;
            
            /// <summary>Style Preference</summary>
            public const int Preference = 2131820863;
            
            /// <summary>Style PreferenceCategoryTitleTextStyle</summary>
            public const int PreferenceCategoryTitleTextStyle = 2131820885;
            
            /// <summary>Style PreferenceFragment</summary>
            public const int PreferenceFragment = 2131820886;
            
            /// <summary>Style PreferenceFragmentList</summary>
            public const int PreferenceFragmentList = 2131820888;
            
            /// <summary>Style PreferenceFragmentList.Material</summary>
            public const int PreferenceFragmentList_Material = 2131820889;
            
            /// <summary>Style PreferenceFragment.Material</summary>
            public const int PreferenceFragment_Material = 2131820887;
            
            /// <summary>Style PreferenceSummaryTextStyle</summary>
            public const int PreferenceSummaryTextStyle = 2131820890;
            
            /// <summary>Style PreferenceThemeOverlay</summary>
            public const int PreferenceThemeOverlay = 2131820891;
            
            /// <summary>Style PreferenceThemeOverlay.v14</summary>
            public const int PreferenceThemeOverlay_v14 = 2131820892;
            
            /// <summary>Style PreferenceThemeOverlay.v14.Material</summary>
            public const int PreferenceThemeOverlay_v14_Material = 2131820893;
            
            /// <summary>Style Preference.Category</summary>
            public const int Preference_Category = 2131820864;
            
            /// <summary>Style Preference.Category.Material</summary>
            public const int Preference_Category_Material = 2131820865;
            
            /// <summary>Style Preference.CheckBoxPreference</summary>
            public const int Preference_CheckBoxPreference = 2131820866;
            
            /// <summary>Style Preference.CheckBoxPreference.Material</summary>
            public const int Preference_CheckBoxPreference_Material = 2131820867;
            
            /// <summary>Style Preference.DialogPreference</summary>
            public const int Preference_DialogPreference = 2131820868;
            
            /// <summary>Style Preference.DialogPreference.EditTextPreference</summary>
            public const int Preference_DialogPreference_EditTextPreference = 2131820869;
            
            /// <summary>Style Preference.DialogPreference.EditTextPreference.Material</summary>
            public const int Preference_DialogPreference_EditTextPreference_Material = 2131820870;
            
            /// <summary>Style Preference.DialogPreference.Material</summary>
            public const int Preference_DialogPreference_Material = 2131820871;
            
            /// <summary>Style Preference.DropDown</summary>
            public const int Preference_DropDown = 2131820872;
            
            /// <summary>Style Preference.DropDown.Material</summary>
            public const int Preference_DropDown_Material = 2131820873;
            
            /// <summary>Style Preference.Information</summary>
            public const int Preference_Information = 2131820874;
            
            /// <summary>Style Preference.Information.Material</summary>
            public const int Preference_Information_Material = 2131820875;
            
            /// <summary>Style Preference.Material</summary>
            public const int Preference_Material = 2131820876;
            
            /// <summary>Style Preference.PreferenceScreen</summary>
            public const int Preference_PreferenceScreen = 2131820877;
            
            /// <summary>Style Preference.PreferenceScreen.Material</summary>
            public const int Preference_PreferenceScreen_Material = 2131820878;
            
            /// <summary>Style Preference.SeekBarPreference</summary>
            public const int Preference_SeekBarPreference = 2131820879;
            
            /// <summary>Style Preference.SeekBarPreference.Material</summary>
            public const int Preference_SeekBarPreference_Material = 2131820880;
            
            /// <summary>Style Preference.SwitchPreference</summary>
            public const int Preference_SwitchPreference = 2131820881;
            
            /// <summary>Style Preference.SwitchPreferenceCompat</summary>
            public const int Preference_SwitchPreferenceCompat = 2131820883;
            
            /// <summary>Style Preference.SwitchPreferenceCompat.Material</summary>
            public const int Preference_SwitchPreferenceCompat_Material = 2131820884;
            
            /// <summary>Style Preference.SwitchPreference.Material</summary>
            public const int Preference_SwitchPreference_Material = 2131820882;
            
            /// <summary>Style Radio</summary>
            public const int Radio = 2131820894;
            
            /// <summary>Style RootContainer_GreetingHeader</summary>
            public const int RootContainer_GreetingHeader = 2131820895;
            
            /// <summary>Style RowDetails</summary>
            public const int RowDetails = 2131820896;
            
            /// <summary>Style RtlOverlay.DialogWindowTitle.AppCompat</summary>
            public const int RtlOverlay_DialogWindowTitle_AppCompat = 2131820897;
            
            /// <summary>Style RtlOverlay.Widget.AppCompat.ActionBar.TitleItem</summary>
            public const int RtlOverlay_Widget_AppCompat_ActionBar_TitleItem = 2131820898;
            
            /// <summary>Style RtlOverlay.Widget.AppCompat.DialogTitle.Icon</summary>
            public const int RtlOverlay_Widget_AppCompat_DialogTitle_Icon = 2131820899;
            
            /// <summary>Style RtlOverlay.Widget.AppCompat.PopupMenuItem</summary>
            public const int RtlOverlay_Widget_AppCompat_PopupMenuItem = 2131820900;
            
            /// <summary>Style RtlOverlay.Widget.AppCompat.PopupMenuItem.InternalGroup</summary>
            public const int RtlOverlay_Widget_AppCompat_PopupMenuItem_InternalGroup = 2131820901;
            
            /// <summary>Style RtlOverlay.Widget.AppCompat.PopupMenuItem.Shortcut</summary>
            public const int RtlOverlay_Widget_AppCompat_PopupMenuItem_Shortcut = 2131820902;
            
            /// <summary>Style RtlOverlay.Widget.AppCompat.PopupMenuItem.SubmenuArrow</summary>
            public const int RtlOverlay_Widget_AppCompat_PopupMenuItem_SubmenuArrow = 2131820903;
            
            /// <summary>Style RtlOverlay.Widget.AppCompat.PopupMenuItem.Text</summary>
            public const int RtlOverlay_Widget_AppCompat_PopupMenuItem_Text = 2131820904;
            
            /// <summary>Style RtlOverlay.Widget.AppCompat.PopupMenuItem.Title</summary>
            public const int RtlOverlay_Widget_AppCompat_PopupMenuItem_Title = 2131820905;
            
            /// <summary>Style RtlOverlay.Widget.AppCompat.SearchView.MagIcon</summary>
            public const int RtlOverlay_Widget_AppCompat_SearchView_MagIcon = 2131820911;
            
            /// <summary>Style RtlOverlay.Widget.AppCompat.Search.DropDown</summary>
            public const int RtlOverlay_Widget_AppCompat_Search_DropDown = 2131820906;
            
            /// <summary>Style RtlOverlay.Widget.AppCompat.Search.DropDown.Icon1</summary>
            public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Icon1 = 2131820907;
            
            /// <summary>Style RtlOverlay.Widget.AppCompat.Search.DropDown.Icon2</summary>
            public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Icon2 = 2131820908;
            
            /// <summary>Style RtlOverlay.Widget.AppCompat.Search.DropDown.Query</summary>
            public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Query = 2131820909;
            
            /// <summary>Style RtlOverlay.Widget.AppCompat.Search.DropDown.Text</summary>
            public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Text = 2131820910;
            
            /// <summary>Style RtlUnderlay.Widget.AppCompat.ActionButton</summary>
            public const int RtlUnderlay_Widget_AppCompat_ActionButton = 2131820912;
            
            /// <summary>Style RtlUnderlay.Widget.AppCompat.ActionButton.Overflow</summary>
            public const int RtlUnderlay_Widget_AppCompat_ActionButton_Overflow = 2131820913;
            
            /// <summary>Style SplashTheme</summary>
            public const int SplashTheme = 2131820914;
            
            /// <summary>Style SwitchTheme</summary>
            public const int SwitchTheme = 2131820915;
            
            /// <summary>Style TextAlert</summary>
            public const int TextAlert = 2131820916;
            
            /// <summary>Style TextAppearance.AppCompat</summary>
            public const int TextAppearance_AppCompat = 2131820917;
            
            /// <summary>Style TextAppearance.AppCompat.Body1</summary>
            public const int TextAppearance_AppCompat_Body1 = 2131820918;
            
            /// <summary>Style TextAppearance.AppCompat.Body2</summary>
            public const int TextAppearance_AppCompat_Body2 = 2131820919;
            
            /// <summary>Style TextAppearance.AppCompat.Button</summary>
            public const int TextAppearance_AppCompat_Button = 2131820920;
            
            /// <summary>Style TextAppearance.AppCompat.Caption</summary>
            public const int TextAppearance_AppCompat_Caption = 2131820921;
            
            /// <summary>Style TextAppearance.AppCompat.Display1</summary>
            public const int TextAppearance_AppCompat_Display1 = 2131820922;
            
            /// <summary>Style TextAppearance.AppCompat.Display2</summary>
            public const int TextAppearance_AppCompat_Display2 = 2131820923;
            
            /// <summary>Style TextAppearance.AppCompat.Display3</summary>
            public const int TextAppearance_AppCompat_Display3 = 2131820924;
            
            /// <summary>Style TextAppearance.AppCompat.Display4</summary>
            public const int TextAppearance_AppCompat_Display4 = 2131820925;
            
            /// <summary>Style TextAppearance.AppCompat.Headline</summary>
            public const int TextAppearance_AppCompat_Headline = 2131820926;
            
            /// <summary>Style TextAppearance.AppCompat.Inverse</summary>
            public const int TextAppearance_AppCompat_Inverse = 2131820927;
            
            /// <summary>Style TextAppearance.AppCompat.Large</summary>
            public const int TextAppearance_AppCompat_Large = 2131820928;
            
            /// <summary>Style TextAppearance.AppCompat.Large.Inverse</summary>
            public const int TextAppearance_AppCompat_Large_Inverse = 2131820929;
            
            /// <summary>Style TextAppearance.AppCompat.Light.SearchResult.Subtitle</summary>
            public const int TextAppearance_AppCompat_Light_SearchResult_Subtitle = 2131820930;
            
            /// <summary>Style TextAppearance.AppCompat.Light.SearchResult.Title</summary>
            public const int TextAppearance_AppCompat_Light_SearchResult_Title = 2131820931;
            
            /// <summary>Style TextAppearance.AppCompat.Light.Widget.PopupMenu.Large</summary>
            public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131820932;
            
            /// <summary>Style TextAppearance.AppCompat.Light.Widget.PopupMenu.Small</summary>
            public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131820933;
            
            /// <summary>Style TextAppearance.AppCompat.Medium</summary>
            public const int TextAppearance_AppCompat_Medium = 2131820934;
            
            /// <summary>Style TextAppearance.AppCompat.Medium.Inverse</summary>
            public const int TextAppearance_AppCompat_Medium_Inverse = 2131820935;
            
            /// <summary>Style TextAppearance.AppCompat.Menu</summary>
            public const int TextAppearance_AppCompat_Menu = 2131820936;
            
            /// <summary>Style TextAppearance.AppCompat.SearchResult.Subtitle</summary>
            public const int TextAppearance_AppCompat_SearchResult_Subtitle = 2131820937;
            
            /// <summary>Style TextAppearance.AppCompat.SearchResult.Title</summary>
            public const int TextAppearance_AppCompat_SearchResult_Title = 2131820938;
            
            /// <summary>Style TextAppearance.AppCompat.Small</summary>
            public const int TextAppearance_AppCompat_Small = 2131820939;
            
            /// <summary>Style TextAppearance.AppCompat.Small.Inverse</summary>
            public const int TextAppearance_AppCompat_Small_Inverse = 2131820940;
            
            /// <summary>Style TextAppearance.AppCompat.Subhead</summary>
            public const int TextAppearance_AppCompat_Subhead = 2131820941;
            
            /// <summary>Style TextAppearance.AppCompat.Subhead.Inverse</summary>
            public const int TextAppearance_AppCompat_Subhead_Inverse = 2131820942;
            
            /// <summary>Style TextAppearance.AppCompat.Title</summary>
            public const int TextAppearance_AppCompat_Title = 2131820943;
            
            /// <summary>Style TextAppearance.AppCompat.Title.Inverse</summary>
            public const int TextAppearance_AppCompat_Title_Inverse = 2131820944;
            
            /// <summary>Style TextAppearance.AppCompat.Tooltip</summary>
            public const int TextAppearance_AppCompat_Tooltip = 2131820945;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.ActionBar.Menu</summary>
            public const int TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131820946;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.ActionBar.Subtitle</summary>
            public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131820947;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.ActionBar.Subtitle.Inverse</summary>
            public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131820948;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.ActionBar.Title</summary>
            public const int TextAppearance_AppCompat_Widget_ActionBar_Title = 2131820949;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.ActionBar.Title.Inverse</summary>
            public const int TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131820950;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.ActionMode.Subtitle</summary>
            public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131820951;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.ActionMode.Subtitle.Inverse</summary>
            public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse = 2131820952;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.ActionMode.Title</summary>
            public const int TextAppearance_AppCompat_Widget_ActionMode_Title = 2131820953;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.ActionMode.Title.Inverse</summary>
            public const int TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse = 2131820954;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.Button</summary>
            public const int TextAppearance_AppCompat_Widget_Button = 2131820955;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.Button.Borderless.Colored</summary>
            public const int TextAppearance_AppCompat_Widget_Button_Borderless_Colored = 2131820956;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.Button.Colored</summary>
            public const int TextAppearance_AppCompat_Widget_Button_Colored = 2131820957;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.Button.Inverse</summary>
            public const int TextAppearance_AppCompat_Widget_Button_Inverse = 2131820958;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.DropDownItem</summary>
            public const int TextAppearance_AppCompat_Widget_DropDownItem = 2131820959;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.PopupMenu.Header</summary>
            public const int TextAppearance_AppCompat_Widget_PopupMenu_Header = 2131820960;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.PopupMenu.Large</summary>
            public const int TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131820961;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.PopupMenu.Small</summary>
            public const int TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131820962;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.Switch</summary>
            public const int TextAppearance_AppCompat_Widget_Switch = 2131820963;
            
            /// <summary>Style TextAppearance.AppCompat.Widget.TextView.SpinnerItem</summary>
            public const int TextAppearance_AppCompat_Widget_TextView_SpinnerItem = 2131820964;
            
            /// <summary>Style TextAppearance.Compat.Notification</summary>
            public const int TextAppearance_Compat_Notification = 2131820965;
            
            /// <summary>Style TextAppearance.Compat.Notification.Info</summary>
            public const int TextAppearance_Compat_Notification_Info = 2131820966;
            
            /// <summary>Style TextAppearance.Compat.Notification.Info.Media</summary>
            public const int TextAppearance_Compat_Notification_Info_Media = 2131820967;
            
            /// <summary>Style TextAppearance.Compat.Notification.Line2</summary>
            public const int TextAppearance_Compat_Notification_Line2 = 2131820968;
            
            /// <summary>Style TextAppearance.Compat.Notification.Line2.Media</summary>
            public const int TextAppearance_Compat_Notification_Line2_Media = 2131820969;
            
            /// <summary>Style TextAppearance.Compat.Notification.Media</summary>
            public const int TextAppearance_Compat_Notification_Media = 2131820970;
            
            /// <summary>Style TextAppearance.Compat.Notification.Time</summary>
            public const int TextAppearance_Compat_Notification_Time = 2131820971;
            
            /// <summary>Style TextAppearance.Compat.Notification.Time.Media</summary>
            public const int TextAppearance_Compat_Notification_Time_Media = 2131820972;
            
            /// <summary>Style TextAppearance.Compat.Notification.Title</summary>
            public const int TextAppearance_Compat_Notification_Title = 2131820973;
            
            /// <summary>Style TextAppearance.Compat.Notification.Title.Media</summary>
            public const int TextAppearance_Compat_Notification_Title_Media = 2131820974;
            
            /// <summary>Style TextAppearance.Design.CollapsingToolbar.Expanded</summary>
            public const int TextAppearance_Design_CollapsingToolbar_Expanded = 2131820975;
            
            /// <summary>Style TextAppearance.Design.Counter</summary>
            public const int TextAppearance_Design_Counter = 2131820976;
            
            /// <summary>Style TextAppearance.Design.Counter.Overflow</summary>
            public const int TextAppearance_Design_Counter_Overflow = 2131820977;
            
            /// <summary>Style TextAppearance.Design.Error</summary>
            public const int TextAppearance_Design_Error = 2131820978;
            
            /// <summary>Style TextAppearance.Design.HelperText</summary>
            public const int TextAppearance_Design_HelperText = 2131820979;
            
            /// <summary>Style TextAppearance.Design.Hint</summary>
            public const int TextAppearance_Design_Hint = 2131820980;
            
            /// <summary>Style TextAppearance.Design.Snackbar.Message</summary>
            public const int TextAppearance_Design_Snackbar_Message = 2131820981;
            
            /// <summary>Style TextAppearance.Design.Tab</summary>
            public const int TextAppearance_Design_Tab = 2131820982;
            
            /// <summary>Style TextAppearance.MaterialComponents.Body1</summary>
            public const int TextAppearance_MaterialComponents_Body1 = 2131820983;
            
            /// <summary>Style TextAppearance.MaterialComponents.Body2</summary>
            public const int TextAppearance_MaterialComponents_Body2 = 2131820984;
            
            /// <summary>Style TextAppearance.MaterialComponents.Button</summary>
            public const int TextAppearance_MaterialComponents_Button = 2131820985;
            
            /// <summary>Style TextAppearance.MaterialComponents.Caption</summary>
            public const int TextAppearance_MaterialComponents_Caption = 2131820986;
            
            /// <summary>Style TextAppearance.MaterialComponents.Chip</summary>
            public const int TextAppearance_MaterialComponents_Chip = 2131820987;
            
            /// <summary>Style TextAppearance.MaterialComponents.Headline1</summary>
            public const int TextAppearance_MaterialComponents_Headline1 = 2131820988;
            
            /// <summary>Style TextAppearance.MaterialComponents.Headline2</summary>
            public const int TextAppearance_MaterialComponents_Headline2 = 2131820989;
            
            /// <summary>Style TextAppearance.MaterialComponents.Headline3</summary>
            public const int TextAppearance_MaterialComponents_Headline3 = 2131820990;
            
            /// <summary>Style TextAppearance.MaterialComponents.Headline4</summary>
            public const int TextAppearance_MaterialComponents_Headline4 = 2131820991;
            
            /// <summary>Style TextAppearance.MaterialComponents.Headline5</summary>
            public const int TextAppearance_MaterialComponents_Headline5 = 2131820992;
            
            /// <summary>Style TextAppearance.MaterialComponents.Headline6</summary>
            public const int TextAppearance_MaterialComponents_Headline6 = 2131820993;
            
            /// <summary>Style TextAppearance.MaterialComponents.Overline</summary>
            public const int TextAppearance_MaterialComponents_Overline = 2131820994;
            
            /// <summary>Style TextAppearance.MaterialComponents.Subtitle1</summary>
            public const int TextAppearance_MaterialComponents_Subtitle1 = 2131820995;
            
            /// <summary>Style TextAppearance.MaterialComponents.Subtitle2</summary>
            public const int TextAppearance_MaterialComponents_Subtitle2 = 2131820996;
            
            /// <summary>Style TextAppearance.MaterialComponents.Tab</summary>
            public const int TextAppearance_MaterialComponents_Tab = 2131820997;
            
            /// <summary>Style TextAppearance.Widget.AppCompat.ExpandedMenu.Item</summary>
            public const int TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131820998;
            
            /// <summary>Style TextAppearance.Widget.AppCompat.Toolbar.Subtitle</summary>
            public const int TextAppearance_Widget_AppCompat_Toolbar_Subtitle = 2131820999;
            
            /// <summary>Style TextAppearance.Widget.AppCompat.Toolbar.Title</summary>
            public const int TextAppearance_Widget_AppCompat_Toolbar_Title = 2131821000;
            
            /// <summary>Style TextBody</summary>
            public const int TextBody = 2131821001;
            
            /// <summary>Style TextBodyDefault</summary>
            public const int TextBodyDefault = 2131821002;
            
            /// <summary>Style TextBodyExpandable</summary>
            public const int TextBodyExpandable = 2131821003;
            
            /// <summary>Style TextBodyExpandable_PaddingAbove</summary>
            public const int TextBodyExpandable_PaddingAbove = 2131821004;
            
            /// <summary>Style TextBody_Wrap</summary>
            public const int TextBody_Wrap = 2131821005;
            
            /// <summary>Style TextCard</summary>
            public const int TextCard = 2131821006;
            
            /// <summary>Style TextClose</summary>
            public const int TextClose = 2131821007;
            
            /// <summary>Style TextFill</summary>
            public const int TextFill = 2131821008;
            
            /// <summary>Style TextFillVertical</summary>
            public const int TextFillVertical = 2131821009;
            
            /// <summary>Style TextGo</summary>
            public const int TextGo = 2131821010;
            
            /// <summary>Style TextGoLeft</summary>
            public const int TextGoLeft = 2131821011;
            
            /// <summary>Style TextGoRight</summary>
            public const int TextGoRight = 2131821012;
            
            /// <summary>Style TextHeader</summary>
            public const int TextHeader = 2131821013;
            
            /// <summary>Style TextIconPadded</summary>
            public const int TextIconPadded = 2131821014;
            
            /// <summary>Style TextIconPaddedVertical</summary>
            public const int TextIconPaddedVertical = 2131821015;
            
            /// <summary>Style TextLight</summary>
            public const int TextLight = 2131821016;
            
            /// <summary>Style TextNote</summary>
            public const int TextNote = 2131821017;
            
            /// <summary>Style TextRoundedContainer</summary>
            public const int TextRoundedContainer = 2131821018;
            
            /// <summary>Style TextSansS</summary>
            public const int TextSansS = 2131821019;
            
            /// <summary>Style TextScrollviewOption</summary>
            public const int TextScrollviewOption = 2131821020;
            
            /// <summary>Style TextScrollviewOption2</summary>
            public const int TextScrollviewOption2 = 2131821021;
            
            /// <summary>Style TextScrollviewOptionS</summary>
            public const int TextScrollviewOptionS = 2131821022;
            
            /// <summary>Style TextScrollviewOptionSelected</summary>
            public const int TextScrollviewOptionSelected = 2131821023;
            
            /// <summary>Style TextScrollviewOptionSelected2</summary>
            public const int TextScrollviewOptionSelected2 = 2131821024;
            
            /// <summary>Style TextSegoeMDL2</summary>
            public const int TextSegoeMDL2 = 2131821025;
            
            /// <summary>Style TextSerifM</summary>
            public const int TextSerifM = 2131821026;
            
            /// <summary>Style TextShadow</summary>
            public const int TextShadow = 2131821027;
            
            /// <summary>Style TextShadowL</summary>
            public const int TextShadowL = 2131821028;
            
            /// <summary>Style TextSolo</summary>
            public const int TextSolo = 2131821029;
            
            /// <summary>Style TextSubtitle</summary>
            public const int TextSubtitle = 2131821030;
            
            /// <summary>Style TextSubtitleBottom</summary>
            public const int TextSubtitleBottom = 2131821031;
            
            /// <summary>Style TextSubtitleL</summary>
            public const int TextSubtitleL = 2131821032;
            
            /// <summary>Style TextSubtitleM</summary>
            public const int TextSubtitleM = 2131821033;
            
            /// <summary>Style TextSubtitleXL</summary>
            public const int TextSubtitleXL = 2131821034;
            
            /// <summary>Style TextTitle</summary>
            public const int TextTitle = 2131821035;
            
            /// <summary>Style TextTitleL</summary>
            public const int TextTitleL = 2131821036;
            
            /// <summary>Style TextTitleLPadded</summary>
            public const int TextTitleLPadded = 2131821037;
            
            /// <summary>Style TextTitleM</summary>
            public const int TextTitleM = 2131821038;
            
            /// <summary>Style TextTitleXL</summary>
            public const int TextTitleXL = 2131821039;
            
            /// <summary>Style TextValue</summary>
            public const int TextValue = 2131821040;
            
            /// <summary>Style TextValueAttachToPrimary</summary>
            public const int TextValueAttachToPrimary = 2131821041;
            
            /// <summary>Style TextValueL</summary>
            public const int TextValueL = 2131821042;
            
            /// <summary>Style TextValueLAttachToPrimary</summary>
            public const int TextValueLAttachToPrimary = 2131821043;
            
            /// <summary>Style TextValueM</summary>
            public const int TextValueM = 2131821044;
            
            /// <summary>Style TextValueMAttachToPrimary</summary>
            public const int TextValueMAttachToPrimary = 2131821045;
            
            /// <summary>Style TextValuePrimary</summary>
            public const int TextValuePrimary = 2131821046;
            
            /// <summary>Style TextValueS</summary>
            public const int TextValueS = 2131821047;
            
            /// <summary>Style TextValueSAttachToPrimary</summary>
            public const int TextValueSAttachToPrimary = 2131821048;
            
            /// <summary>Style TextValueSM</summary>
            public const int TextValueSM = 2131821049;
            
            /// <summary>Style TextValueXL</summary>
            public const int TextValueXL = 2131821050;
            
            /// <summary>Style TextValueXS</summary>
            public const int TextValueXS = 2131821051;
            
            /// <summary>Style TextValueXXL</summary>
            public const int TextValueXXL = 2131821052;
            
            /// <summary>Style TextValueXXS</summary>
            public const int TextValueXXS = 2131821053;
            
            /// <summary>Style TextWrap</summary>
            public const int TextWrap = 2131821054;
            
            /// <summary>Style ThemeOverlay.AppCompat</summary>
            public const int ThemeOverlay_AppCompat = 2131821103;
            
            /// <summary>Style ThemeOverlay.AppCompat.ActionBar</summary>
            public const int ThemeOverlay_AppCompat_ActionBar = 2131821104;
            
            /// <summary>Style ThemeOverlay.AppCompat.Dark</summary>
            public const int ThemeOverlay_AppCompat_Dark = 2131821105;
            
            /// <summary>Style ThemeOverlay.AppCompat.Dark.ActionBar</summary>
            public const int ThemeOverlay_AppCompat_Dark_ActionBar = 2131821106;
            
            /// <summary>Style ThemeOverlay.AppCompat.DayNight</summary>
            public const int ThemeOverlay_AppCompat_DayNight = 2131821107;
            
            /// <summary>Style ThemeOverlay.AppCompat.DayNight.ActionBar</summary>
            public const int ThemeOverlay_AppCompat_DayNight_ActionBar = 2131821108;
            
            /// <summary>Style ThemeOverlay.AppCompat.Dialog</summary>
            public const int ThemeOverlay_AppCompat_Dialog = 2131821109;
            
            /// <summary>Style ThemeOverlay.AppCompat.Dialog.Alert</summary>
            public const int ThemeOverlay_AppCompat_Dialog_Alert = 2131821110;
            
            /// <summary>Style ThemeOverlay.AppCompat.Light</summary>
            public const int ThemeOverlay_AppCompat_Light = 2131821111;
            
            /// <summary>Style ThemeOverlay.MaterialComponents</summary>
            public const int ThemeOverlay_MaterialComponents = 2131821112;
            
            /// <summary>Style ThemeOverlay.MaterialComponents.ActionBar</summary>
            public const int ThemeOverlay_MaterialComponents_ActionBar = 2131821113;
            
            /// <summary>Style ThemeOverlay.MaterialComponents.Dark</summary>
            public const int ThemeOverlay_MaterialComponents_Dark = 2131821114;
            
            /// <summary>Style ThemeOverlay.MaterialComponents.Dark.ActionBar</summary>
            public const int ThemeOverlay_MaterialComponents_Dark_ActionBar = 2131821115;
            
            /// <summary>Style ThemeOverlay.MaterialComponents.Dialog</summary>
            public const int ThemeOverlay_MaterialComponents_Dialog = 2131821116;
            
            /// <summary>Style ThemeOverlay.MaterialComponents.Dialog.Alert</summary>
            public const int ThemeOverlay_MaterialComponents_Dialog_Alert = 2131821117;
            
            /// <summary>Style ThemeOverlay.MaterialComponents.Light</summary>
            public const int ThemeOverlay_MaterialComponents_Light = 2131821118;
            
            /// <summary>Style ThemeOverlay.MaterialComponents.TextInputEditText</summary>
            public const int ThemeOverlay_MaterialComponents_TextInputEditText = 2131821119;
            
            /// <summary>Style ThemeOverlay.MaterialComponents.TextInputEditText.FilledBox</summary>
            public const int ThemeOverlay_MaterialComponents_TextInputEditText_FilledBox = 2131821120;
            
            /// <summary>Style ThemeOverlay.MaterialComponents.TextInputEditText.FilledBox.Dense</summary>
            public const int ThemeOverlay_MaterialComponents_TextInputEditText_FilledBox_Dense = 2131821121;
            
            /// <summary>Style ThemeOverlay.MaterialComponents.TextInputEditText.OutlinedBox</summary>
            public const int ThemeOverlay_MaterialComponents_TextInputEditText_OutlinedBox = 2131821122;
            
            /// <summary>Style ThemeOverlay.MaterialComponents.TextInputEditText.OutlinedBox.Dense</summary>
            public const int ThemeOverlay_MaterialComponents_TextInputEditText_OutlinedBox_Dense = 2131821123;
            
            /// <summary>Style Theme.AppCompat</summary>
            public const int Theme_AppCompat = 2131821055;
            
            /// <summary>Style Theme.AppCompat.CompactMenu</summary>
            public const int Theme_AppCompat_CompactMenu = 2131821056;
            
            /// <summary>Style Theme.AppCompat.DayNight</summary>
            public const int Theme_AppCompat_DayNight = 2131821057;
            
            /// <summary>Style Theme.AppCompat.DayNight.DarkActionBar</summary>
            public const int Theme_AppCompat_DayNight_DarkActionBar = 2131821058;
            
            /// <summary>Style Theme.AppCompat.DayNight.Dialog</summary>
            public const int Theme_AppCompat_DayNight_Dialog = 2131821059;
            
            /// <summary>Style Theme.AppCompat.DayNight.DialogWhenLarge</summary>
            public const int Theme_AppCompat_DayNight_DialogWhenLarge = 2131821062;
            
            /// <summary>Style Theme.AppCompat.DayNight.Dialog.Alert</summary>
            public const int Theme_AppCompat_DayNight_Dialog_Alert = 2131821060;
            
            /// <summary>Style Theme.AppCompat.DayNight.Dialog.MinWidth</summary>
            public const int Theme_AppCompat_DayNight_Dialog_MinWidth = 2131821061;
            
            /// <summary>Style Theme.AppCompat.DayNight.NoActionBar</summary>
            public const int Theme_AppCompat_DayNight_NoActionBar = 2131821063;
            
            /// <summary>Style Theme.AppCompat.Dialog</summary>
            public const int Theme_AppCompat_Dialog = 2131821064;
            
            /// <summary>Style Theme.AppCompat.DialogWhenLarge</summary>
            public const int Theme_AppCompat_DialogWhenLarge = 2131821067;
            
            /// <summary>Style Theme.AppCompat.Dialog.Alert</summary>
            public const int Theme_AppCompat_Dialog_Alert = 2131821065;
            
            /// <summary>Style Theme.AppCompat.Dialog.MinWidth</summary>
            public const int Theme_AppCompat_Dialog_MinWidth = 2131821066;
            
            /// <summary>Style Theme.AppCompat.Light</summary>
            public const int Theme_AppCompat_Light = 2131821068;
            
            /// <summary>Style Theme.AppCompat.Light.DarkActionBar</summary>
            public const int Theme_AppCompat_Light_DarkActionBar = 2131821069;
            
            /// <summary>Style Theme.AppCompat.Light.Dialog</summary>
            public const int Theme_AppCompat_Light_Dialog = 2131821070;
            
            /// <summary>Style Theme.AppCompat.Light.DialogWhenLarge</summary>
            public const int Theme_AppCompat_Light_DialogWhenLarge = 2131821073;
            
            /// <summary>Style Theme.AppCompat.Light.Dialog.Alert</summary>
            public const int Theme_AppCompat_Light_Dialog_Alert = 2131821071;
            
            /// <summary>Style Theme.AppCompat.Light.Dialog.MinWidth</summary>
            public const int Theme_AppCompat_Light_Dialog_MinWidth = 2131821072;
            
            /// <summary>Style Theme.AppCompat.Light.NoActionBar</summary>
            public const int Theme_AppCompat_Light_NoActionBar = 2131821074;
            
            /// <summary>Style Theme.AppCompat.NoActionBar</summary>
            public const int Theme_AppCompat_NoActionBar = 2131821075;
            
            /// <summary>Style Theme.Design</summary>
            public const int Theme_Design = 2131821076;
            
            /// <summary>Style Theme.Design.BottomSheetDialog</summary>
            public const int Theme_Design_BottomSheetDialog = 2131821077;
            
            /// <summary>Style Theme.Design.Light</summary>
            public const int Theme_Design_Light = 2131821078;
            
            /// <summary>Style Theme.Design.Light.BottomSheetDialog</summary>
            public const int Theme_Design_Light_BottomSheetDialog = 2131821079;
            
            /// <summary>Style Theme.Design.Light.NoActionBar</summary>
            public const int Theme_Design_Light_NoActionBar = 2131821080;
            
            /// <summary>Style Theme.Design.NoActionBar</summary>
            public const int Theme_Design_NoActionBar = 2131821081;
            
            /// <summary>Style Theme.MaterialComponents</summary>
            public const int Theme_MaterialComponents = 2131821082;
            
            /// <summary>Style Theme.MaterialComponents.BottomSheetDialog</summary>
            public const int Theme_MaterialComponents_BottomSheetDialog = 2131821083;
            
            /// <summary>Style Theme.MaterialComponents.Bridge</summary>
            public const int Theme_MaterialComponents_Bridge = 2131821084;
            
            /// <summary>Style Theme.MaterialComponents.CompactMenu</summary>
            public const int Theme_MaterialComponents_CompactMenu = 2131821085;
            
            /// <summary>Style Theme.MaterialComponents.Dialog</summary>
            public const int Theme_MaterialComponents_Dialog = 2131821086;
            
            /// <summary>Style Theme.MaterialComponents.DialogWhenLarge</summary>
            public const int Theme_MaterialComponents_DialogWhenLarge = 2131821089;
            
            /// <summary>Style Theme.MaterialComponents.Dialog.Alert</summary>
            public const int Theme_MaterialComponents_Dialog_Alert = 2131821087;
            
            /// <summary>Style Theme.MaterialComponents.Dialog.MinWidth</summary>
            public const int Theme_MaterialComponents_Dialog_MinWidth = 2131821088;
            
            /// <summary>Style Theme.MaterialComponents.Light</summary>
            public const int Theme_MaterialComponents_Light = 2131821090;
            
            /// <summary>Style Theme.MaterialComponents.Light.BottomSheetDialog</summary>
            public const int Theme_MaterialComponents_Light_BottomSheetDialog = 2131821091;
            
            /// <summary>Style Theme.MaterialComponents.Light.Bridge</summary>
            public const int Theme_MaterialComponents_Light_Bridge = 2131821092;
            
            /// <summary>Style Theme.MaterialComponents.Light.DarkActionBar</summary>
            public const int Theme_MaterialComponents_Light_DarkActionBar = 2131821093;
            
            /// <summary>Style Theme.MaterialComponents.Light.DarkActionBar.Bridge</summary>
            public const int Theme_MaterialComponents_Light_DarkActionBar_Bridge = 2131821094;
            
            /// <summary>Style Theme.MaterialComponents.Light.Dialog</summary>
            public const int Theme_MaterialComponents_Light_Dialog = 2131821095;
            
            /// <summary>Style Theme.MaterialComponents.Light.DialogWhenLarge</summary>
            public const int Theme_MaterialComponents_Light_DialogWhenLarge = 2131821098;
            
            /// <summary>Style Theme.MaterialComponents.Light.Dialog.Alert</summary>
            public const int Theme_MaterialComponents_Light_Dialog_Alert = 2131821096;
            
            /// <summary>Style Theme.MaterialComponents.Light.Dialog.MinWidth</summary>
            public const int Theme_MaterialComponents_Light_Dialog_MinWidth = 2131821097;
            
            /// <summary>Style Theme.MaterialComponents.Light.NoActionBar</summary>
            public const int Theme_MaterialComponents_Light_NoActionBar = 2131821099;
            
            /// <summary>Style Theme.MaterialComponents.Light.NoActionBar.Bridge</summary>
            public const int Theme_MaterialComponents_Light_NoActionBar_Bridge = 2131821100;
            
            /// <summary>Style Theme.MaterialComponents.NoActionBar</summary>
            public const int Theme_MaterialComponents_NoActionBar = 2131821101;
            
            /// <summary>Style Theme.MaterialComponents.NoActionBar.Bridge</summary>
            public const int Theme_MaterialComponents_NoActionBar_Bridge = 2131821102;
            
            /// <summary>Style Vector</summary>
            public const int Vector = 2131821124;
            
            /// <summary>Style VectorColumn</summary>
            public const int VectorColumn = 2131821125;
            
            /// <summary>Style VectorL</summary>
            public const int VectorL = 2131821126;
            
            /// <summary>Style Widget.AppCompat.ActionBar</summary>
            public const int Widget_AppCompat_ActionBar = 2131821130;
            
            /// <summary>Style Widget.AppCompat.ActionBar.Solid</summary>
            public const int Widget_AppCompat_ActionBar_Solid = 2131821131;
            
            /// <summary>Style Widget.AppCompat.ActionBar.TabBar</summary>
            public const int Widget_AppCompat_ActionBar_TabBar = 2131821132;
            
            /// <summary>Style Widget.AppCompat.ActionBar.TabText</summary>
            public const int Widget_AppCompat_ActionBar_TabText = 2131821133;
            
            /// <summary>Style Widget.AppCompat.ActionBar.TabView</summary>
            public const int Widget_AppCompat_ActionBar_TabView = 2131821134;
            
            /// <summary>Style Widget.AppCompat.ActionButton</summary>
            public const int Widget_AppCompat_ActionButton = 2131821135;
            
            /// <summary>Style Widget.AppCompat.ActionButton.CloseMode</summary>
            public const int Widget_AppCompat_ActionButton_CloseMode = 2131821136;
            
            /// <summary>Style Widget.AppCompat.ActionButton.Overflow</summary>
            public const int Widget_AppCompat_ActionButton_Overflow = 2131821137;
            
            /// <summary>Style Widget.AppCompat.ActionMode</summary>
            public const int Widget_AppCompat_ActionMode = 2131821138;
            
            /// <summary>Style Widget.AppCompat.ActivityChooserView</summary>
            public const int Widget_AppCompat_ActivityChooserView = 2131821139;
            
            /// <summary>Style Widget.AppCompat.AutoCompleteTextView</summary>
            public const int Widget_AppCompat_AutoCompleteTextView = 2131821140;
            
            /// <summary>Style Widget.AppCompat.Button</summary>
            public const int Widget_AppCompat_Button = 2131821141;
            
            /// <summary>Style Widget.AppCompat.ButtonBar</summary>
            public const int Widget_AppCompat_ButtonBar = 2131821147;
            
            /// <summary>Style Widget.AppCompat.ButtonBar.AlertDialog</summary>
            public const int Widget_AppCompat_ButtonBar_AlertDialog = 2131821148;
            
            /// <summary>Style Widget.AppCompat.Button.Borderless</summary>
            public const int Widget_AppCompat_Button_Borderless = 2131821142;
            
            /// <summary>Style Widget.AppCompat.Button.Borderless.Colored</summary>
            public const int Widget_AppCompat_Button_Borderless_Colored = 2131821143;
            
            /// <summary>Style Widget.AppCompat.Button.ButtonBar.AlertDialog</summary>
            public const int Widget_AppCompat_Button_ButtonBar_AlertDialog = 2131821144;
            
            /// <summary>Style Widget.AppCompat.Button.Colored</summary>
            public const int Widget_AppCompat_Button_Colored = 2131821145;
            
            /// <summary>Style Widget.AppCompat.Button.Small</summary>
            public const int Widget_AppCompat_Button_Small = 2131821146;
            
            /// <summary>Style Widget.AppCompat.CompoundButton.CheckBox</summary>
            public const int Widget_AppCompat_CompoundButton_CheckBox = 2131821149;
            
            /// <summary>Style Widget.AppCompat.CompoundButton.RadioButton</summary>
            public const int Widget_AppCompat_CompoundButton_RadioButton = 2131821150;
            
            /// <summary>Style Widget.AppCompat.CompoundButton.Switch</summary>
            public const int Widget_AppCompat_CompoundButton_Switch = 2131821151;
            
            /// <summary>Style Widget.AppCompat.DrawerArrowToggle</summary>
            public const int Widget_AppCompat_DrawerArrowToggle = 2131821152;
            
            /// <summary>Style Widget.AppCompat.DropDownItem.Spinner</summary>
            public const int Widget_AppCompat_DropDownItem_Spinner = 2131821153;
            
            /// <summary>Style Widget.AppCompat.EditText</summary>
            public const int Widget_AppCompat_EditText = 2131821154;
            
            /// <summary>Style Widget.AppCompat.ImageButton</summary>
            public const int Widget_AppCompat_ImageButton = 2131821155;
            
            /// <summary>Style Widget.AppCompat.Light.ActionBar</summary>
            public const int Widget_AppCompat_Light_ActionBar = 2131821156;
            
            /// <summary>Style Widget.AppCompat.Light.ActionBar.Solid</summary>
            public const int Widget_AppCompat_Light_ActionBar_Solid = 2131821157;
            
            /// <summary>Style Widget.AppCompat.Light.ActionBar.Solid.Inverse</summary>
            public const int Widget_AppCompat_Light_ActionBar_Solid_Inverse = 2131821158;
            
            /// <summary>Style Widget.AppCompat.Light.ActionBar.TabBar</summary>
            public const int Widget_AppCompat_Light_ActionBar_TabBar = 2131821159;
            
            /// <summary>Style Widget.AppCompat.Light.ActionBar.TabBar.Inverse</summary>
            public const int Widget_AppCompat_Light_ActionBar_TabBar_Inverse = 2131821160;
            
            /// <summary>Style Widget.AppCompat.Light.ActionBar.TabText</summary>
            public const int Widget_AppCompat_Light_ActionBar_TabText = 2131821161;
            
            /// <summary>Style Widget.AppCompat.Light.ActionBar.TabText.Inverse</summary>
            public const int Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131821162;
            
            /// <summary>Style Widget.AppCompat.Light.ActionBar.TabView</summary>
            public const int Widget_AppCompat_Light_ActionBar_TabView = 2131821163;
            
            /// <summary>Style Widget.AppCompat.Light.ActionBar.TabView.Inverse</summary>
            public const int Widget_AppCompat_Light_ActionBar_TabView_Inverse = 2131821164;
            
            /// <summary>Style Widget.AppCompat.Light.ActionButton</summary>
            public const int Widget_AppCompat_Light_ActionButton = 2131821165;
            
            /// <summary>Style Widget.AppCompat.Light.ActionButton.CloseMode</summary>
            public const int Widget_AppCompat_Light_ActionButton_CloseMode = 2131821166;
            
            /// <summary>Style Widget.AppCompat.Light.ActionButton.Overflow</summary>
            public const int Widget_AppCompat_Light_ActionButton_Overflow = 2131821167;
            
            /// <summary>Style Widget.AppCompat.Light.ActionMode.Inverse</summary>
            public const int Widget_AppCompat_Light_ActionMode_Inverse = 2131821168;
            
            /// <summary>Style Widget.AppCompat.Light.ActivityChooserView</summary>
            public const int Widget_AppCompat_Light_ActivityChooserView = 2131821169;
            
            /// <summary>Style Widget.AppCompat.Light.AutoCompleteTextView</summary>
            public const int Widget_AppCompat_Light_AutoCompleteTextView = 2131821170;
            
            /// <summary>Style Widget.AppCompat.Light.DropDownItem.Spinner</summary>
            public const int Widget_AppCompat_Light_DropDownItem_Spinner = 2131821171;
            
            /// <summary>Style Widget.AppCompat.Light.ListPopupWindow</summary>
            public const int Widget_AppCompat_Light_ListPopupWindow = 2131821172;
            
            /// <summary>Style Widget.AppCompat.Light.ListView.DropDown</summary>
            public const int Widget_AppCompat_Light_ListView_DropDown = 2131821173;
            
            /// <summary>Style Widget.AppCompat.Light.PopupMenu</summary>
            public const int Widget_AppCompat_Light_PopupMenu = 2131821174;
            
            /// <summary>Style Widget.AppCompat.Light.PopupMenu.Overflow</summary>
            public const int Widget_AppCompat_Light_PopupMenu_Overflow = 2131821175;
            
            /// <summary>Style Widget.AppCompat.Light.SearchView</summary>
            public const int Widget_AppCompat_Light_SearchView = 2131821176;
            
            /// <summary>Style Widget.AppCompat.Light.Spinner.DropDown.ActionBar</summary>
            public const int Widget_AppCompat_Light_Spinner_DropDown_ActionBar = 2131821177;
            
            /// <summary>Style Widget.AppCompat.ListMenuView</summary>
            public const int Widget_AppCompat_ListMenuView = 2131821178;
            
            /// <summary>Style Widget.AppCompat.ListPopupWindow</summary>
            public const int Widget_AppCompat_ListPopupWindow = 2131821179;
            
            /// <summary>Style Widget.AppCompat.ListView</summary>
            public const int Widget_AppCompat_ListView = 2131821180;
            
            /// <summary>Style Widget.AppCompat.ListView.DropDown</summary>
            public const int Widget_AppCompat_ListView_DropDown = 2131821181;
            
            /// <summary>Style Widget.AppCompat.ListView.Menu</summary>
            public const int Widget_AppCompat_ListView_Menu = 2131821182;
            
            /// <summary>Style Widget.AppCompat.PopupMenu</summary>
            public const int Widget_AppCompat_PopupMenu = 2131821183;
            
            /// <summary>Style Widget.AppCompat.PopupMenu.Overflow</summary>
            public const int Widget_AppCompat_PopupMenu_Overflow = 2131821184;
            
            /// <summary>Style Widget.AppCompat.PopupWindow</summary>
            public const int Widget_AppCompat_PopupWindow = 2131821185;
            
            /// <summary>Style Widget.AppCompat.ProgressBar</summary>
            public const int Widget_AppCompat_ProgressBar = 2131821186;
            
            /// <summary>Style Widget.AppCompat.ProgressBar.Horizontal</summary>
            public const int Widget_AppCompat_ProgressBar_Horizontal = 2131821187;
            
            /// <summary>Style Widget.AppCompat.RatingBar</summary>
            public const int Widget_AppCompat_RatingBar = 2131821188;
            
            /// <summary>Style Widget.AppCompat.RatingBar.Indicator</summary>
            public const int Widget_AppCompat_RatingBar_Indicator = 2131821189;
            
            /// <summary>Style Widget.AppCompat.RatingBar.Small</summary>
            public const int Widget_AppCompat_RatingBar_Small = 2131821190;
            
            /// <summary>Style Widget.AppCompat.SearchView</summary>
            public const int Widget_AppCompat_SearchView = 2131821191;
            
            /// <summary>Style Widget.AppCompat.SearchView.ActionBar</summary>
            public const int Widget_AppCompat_SearchView_ActionBar = 2131821192;
            
            /// <summary>Style Widget.AppCompat.SeekBar</summary>
            public const int Widget_AppCompat_SeekBar = 2131821193;
            
            /// <summary>Style Widget.AppCompat.SeekBar.Discrete</summary>
            public const int Widget_AppCompat_SeekBar_Discrete = 2131821194;
            
            /// <summary>Style Widget.AppCompat.Spinner</summary>
            public const int Widget_AppCompat_Spinner = 2131821195;
            
            /// <summary>Style Widget.AppCompat.Spinner.DropDown</summary>
            public const int Widget_AppCompat_Spinner_DropDown = 2131821196;
            
            /// <summary>Style Widget.AppCompat.Spinner.DropDown.ActionBar</summary>
            public const int Widget_AppCompat_Spinner_DropDown_ActionBar = 2131821197;
            
            /// <summary>Style Widget.AppCompat.Spinner.Underlined</summary>
            public const int Widget_AppCompat_Spinner_Underlined = 2131821198;
            
            /// <summary>Style Widget.AppCompat.TextView</summary>
            public const int Widget_AppCompat_TextView = 2131821199;
            
            /// <summary>Style Widget.AppCompat.TextView.SpinnerItem</summary>
            public const int Widget_AppCompat_TextView_SpinnerItem = 2131821200;
            
            /// <summary>Style Widget.AppCompat.Toolbar</summary>
            public const int Widget_AppCompat_Toolbar = 2131821201;
            
            /// <summary>Style Widget.AppCompat.Toolbar.Button.Navigation</summary>
            public const int Widget_AppCompat_Toolbar_Button_Navigation = 2131821202;
            
            /// <summary>Style Widget.Compat.NotificationActionContainer</summary>
            public const int Widget_Compat_NotificationActionContainer = 2131821203;
            
            /// <summary>Style Widget.Compat.NotificationActionText</summary>
            public const int Widget_Compat_NotificationActionText = 2131821204;
            
            /// <summary>Style Widget.Design.AppBarLayout</summary>
            public const int Widget_Design_AppBarLayout = 2131821205;
            
            /// <summary>Style Widget.Design.BottomNavigationView</summary>
            public const int Widget_Design_BottomNavigationView = 2131821206;
            
            /// <summary>Style Widget.Design.BottomSheet.Modal</summary>
            public const int Widget_Design_BottomSheet_Modal = 2131821207;
            
            /// <summary>Style Widget.Design.CollapsingToolbar</summary>
            public const int Widget_Design_CollapsingToolbar = 2131821208;
            
            /// <summary>Style Widget.Design.FloatingActionButton</summary>
            public const int Widget_Design_FloatingActionButton = 2131821209;
            
            /// <summary>Style Widget.Design.NavigationView</summary>
            public const int Widget_Design_NavigationView = 2131821210;
            
            /// <summary>Style Widget.Design.ScrimInsetsFrameLayout</summary>
            public const int Widget_Design_ScrimInsetsFrameLayout = 2131821211;
            
            /// <summary>Style Widget.Design.Snackbar</summary>
            public const int Widget_Design_Snackbar = 2131821212;
            
            /// <summary>Style Widget.Design.TabLayout</summary>
            public const int Widget_Design_TabLayout = 2131821213;
            
            /// <summary>Style Widget.Design.TextInputLayout</summary>
            public const int Widget_Design_TextInputLayout = 2131821214;
            
            /// <summary>Style Widget.MaterialComponents.BottomAppBar</summary>
            public const int Widget_MaterialComponents_BottomAppBar = 2131821215;
            
            /// <summary>Style Widget.MaterialComponents.BottomAppBar.Colored</summary>
            public const int Widget_MaterialComponents_BottomAppBar_Colored = 2131821216;
            
            /// <summary>Style Widget.MaterialComponents.BottomNavigationView</summary>
            public const int Widget_MaterialComponents_BottomNavigationView = 2131821217;
            
            /// <summary>Style Widget.MaterialComponents.BottomNavigationView.Colored</summary>
            public const int Widget_MaterialComponents_BottomNavigationView_Colored = 2131821218;
            
            /// <summary>Style Widget.MaterialComponents.BottomSheet.Modal</summary>
            public const int Widget_MaterialComponents_BottomSheet_Modal = 2131821219;
            
            /// <summary>Style Widget.MaterialComponents.Button</summary>
            public const int Widget_MaterialComponents_Button = 2131821220;
            
            /// <summary>Style Widget.MaterialComponents.Button.Icon</summary>
            public const int Widget_MaterialComponents_Button_Icon = 2131821221;
            
            /// <summary>Style Widget.MaterialComponents.Button.OutlinedButton</summary>
            public const int Widget_MaterialComponents_Button_OutlinedButton = 2131821222;
            
            /// <summary>Style Widget.MaterialComponents.Button.OutlinedButton.Icon</summary>
            public const int Widget_MaterialComponents_Button_OutlinedButton_Icon = 2131821223;
            
            /// <summary>Style Widget.MaterialComponents.Button.TextButton</summary>
            public const int Widget_MaterialComponents_Button_TextButton = 2131821224;
            
            /// <summary>Style Widget.MaterialComponents.Button.TextButton.Dialog</summary>
            public const int Widget_MaterialComponents_Button_TextButton_Dialog = 2131821225;
            
            /// <summary>Style Widget.MaterialComponents.Button.TextButton.Dialog.Icon</summary>
            public const int Widget_MaterialComponents_Button_TextButton_Dialog_Icon = 2131821226;
            
            /// <summary>Style Widget.MaterialComponents.Button.TextButton.Icon</summary>
            public const int Widget_MaterialComponents_Button_TextButton_Icon = 2131821227;
            
            /// <summary>Style Widget.MaterialComponents.Button.UnelevatedButton</summary>
            public const int Widget_MaterialComponents_Button_UnelevatedButton = 2131821228;
            
            /// <summary>Style Widget.MaterialComponents.Button.UnelevatedButton.Icon</summary>
            public const int Widget_MaterialComponents_Button_UnelevatedButton_Icon = 2131821229;
            
            /// <summary>Style Widget.MaterialComponents.CardView</summary>
            public const int Widget_MaterialComponents_CardView = 2131821230;
            
            /// <summary>Style Widget.MaterialComponents.Chip.Action</summary>
            public const int Widget_MaterialComponents_Chip_Action = 2131821231;
            
            /// <summary>Style Widget.MaterialComponents.Chip.Choice</summary>
            public const int Widget_MaterialComponents_Chip_Choice = 2131821232;
            
            /// <summary>Style Widget.MaterialComponents.Chip.Entry</summary>
            public const int Widget_MaterialComponents_Chip_Entry = 2131821233;
            
            /// <summary>Style Widget.MaterialComponents.Chip.Filter</summary>
            public const int Widget_MaterialComponents_Chip_Filter = 2131821234;
            
            /// <summary>Style Widget.MaterialComponents.ChipGroup</summary>
            public const int Widget_MaterialComponents_ChipGroup = 2131821235;
            
            /// <summary>Style Widget.MaterialComponents.FloatingActionButton</summary>
            public const int Widget_MaterialComponents_FloatingActionButton = 2131821236;
            
            /// <summary>Style Widget.MaterialComponents.NavigationView</summary>
            public const int Widget_MaterialComponents_NavigationView = 2131821237;
            
            /// <summary>Style Widget.MaterialComponents.Snackbar</summary>
            public const int Widget_MaterialComponents_Snackbar = 2131821238;
            
            /// <summary>Style Widget.MaterialComponents.Snackbar.FullWidth</summary>
            public const int Widget_MaterialComponents_Snackbar_FullWidth = 2131821239;
            
            /// <summary>Style Widget.MaterialComponents.TabLayout</summary>
            public const int Widget_MaterialComponents_TabLayout = 2131821240;
            
            /// <summary>Style Widget.MaterialComponents.TabLayout.Colored</summary>
            public const int Widget_MaterialComponents_TabLayout_Colored = 2131821241;
            
            /// <summary>Style Widget.MaterialComponents.TextInputEditText.FilledBox</summary>
            public const int Widget_MaterialComponents_TextInputEditText_FilledBox = 2131821242;
            
            /// <summary>Style Widget.MaterialComponents.TextInputEditText.FilledBox.Dense</summary>
            public const int Widget_MaterialComponents_TextInputEditText_FilledBox_Dense = 2131821243;
            
            /// <summary>Style Widget.MaterialComponents.TextInputEditText.OutlinedBox</summary>
            public const int Widget_MaterialComponents_TextInputEditText_OutlinedBox = 2131821244;
            
            /// <summary>Style Widget.MaterialComponents.TextInputEditText.OutlinedBox.Dense</summary>
            public const int Widget_MaterialComponents_TextInputEditText_OutlinedBox_Dense = 2131821245;
            
            /// <summary>Style Widget.MaterialComponents.TextInputLayout.FilledBox</summary>
            public const int Widget_MaterialComponents_TextInputLayout_FilledBox = 2131821246;
            
            /// <summary>Style Widget.MaterialComponents.TextInputLayout.FilledBox.Dense</summary>
            public const int Widget_MaterialComponents_TextInputLayout_FilledBox_Dense = 2131821247;
            
            /// <summary>Style Widget.MaterialComponents.TextInputLayout.OutlinedBox</summary>
            public const int Widget_MaterialComponents_TextInputLayout_OutlinedBox = 2131821248;
            
            /// <summary>Style Widget.MaterialComponents.TextInputLayout.OutlinedBox.Dense</summary>
            public const int Widget_MaterialComponents_TextInputLayout_OutlinedBox_Dense = 2131821249;
            
            /// <summary>Style Widget.MaterialComponents.Toolbar</summary>
            public const int Widget_MaterialComponents_Toolbar = 2131821250;
            
            /// <summary>Style Widget.Support.CoordinatorLayout</summary>
            public const int Widget_Support_CoordinatorLayout = 2131821251;
            
            /// <summary>Style WVector</summary>
            public const int WVector = 2131821127;
            
            /// <summary>Style WVectorContainer</summary>
            public const int WVectorContainer = 2131821128;
            
            /// <summary>Style WVectorXSContainer</summary>
            public const int WVectorXSContainer = 2131821129;
        }
    }
}
#pragma warning restore 1591
