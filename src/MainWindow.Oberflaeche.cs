/*
 * Declares each control of the main window as an internal field that exists from construction.
 * InitializeComponent turns these fields into the window. A reflection pass names every element
 * after its field and derives radio groups and hidden factory stars from those names. Text
 * bindings then attach LanguageSet properties, and the static helpers nest the controls into rows,
 * groups, grids, docks and tabs. The customer and service areas are built as twins from parallel
 * fields ending in _Service and share one Grid cell. Handlers are attached last, once, to fully
 * built controls.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Shell;

namespace TELLEDOR
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Oberfläche - Allgemein

        /// <summary>
        /// Not a FrameworkElement, so the naming loop skips it; InitializeComponent assigns this
        /// instance to the window's TaskbarItemInfo near the end.
        /// </summary>
        internal TaskbarItemInfo tbio = new TaskbarItemInfo();
        /// <summary>
        /// Maximum is set to 1, so Value is a fraction from 0 to 1 (0.25 fills a quarter). It is
        /// docked at the bottom between the help display and the debug area.
        /// </summary>
        internal ProgressBar ProgressIndicator = new ProgressBar();
        /// <summary>
        /// Its caption is a fixed German string set in InitializeComponent and not bound to the
        /// LanguageSet, so it does not follow a language change; the same holds for ClearDebugLog.
        /// </summary>
        internal Button SaveDebugLog = new Button();
        internal Button ClearDebugLog = new Button();
        /// <summary>
        /// Starts hidden and 120 wide; both SelectionChanged and MouseLeave are wired in
        /// BenannteElementeVerbinden.
        /// </summary>
        internal ComboBox LanguageSelector = new ComboBox();
        internal Button Bt_Beenden = new Button();
        internal Button Bt_Werkseinstellung = new Button();
        /// <summary>
        /// Starts hidden, unlike its neighbours, and is placed in the service button row although
        /// it is declared among the general controls.
        /// </summary>
        internal Button SaveServiceConfig = new Button();
        internal Button Bt_Betriebsstunden = new Button();
        /// <summary>
        /// Docked at the bottom above the progress bar with a fixed height of 120.
        /// </summary>
        internal WebBrowser TooltipBox = new WebBrowser();

        #endregion

        #region Oberfläche - Customer

        /// <summary>
        /// Holds the customer DockPanel and shares a single Grid cell with ServicePanel, so the two
        /// areas lie on top of each other.
        /// </summary>
        internal Grid CustomerGrid = new Grid();
        /// <summary>
        /// Placed in the header row next to the language selector and buttons, not inside the
        /// customer area.
        /// </summary>
        internal Label L_Betriebsstunden = new Label();
        internal Label L_Betriebsstunden2 = new Label();

        /// <summary>
        /// A TextBlock rather than a Label because Gruppe makes its first element bold only when it
        /// is a TextBlock.
        /// </summary>
        internal TextBlock L_Aufteilungsverhaeltnis = new TextBlock();
        /// <summary>
        /// The naming loop sets GroupName to the first four letters of the field name, "P050".
        /// These five buttons therefore exclude each other, but not their "P050_Service" twins.
        /// </summary>
        internal RadioButton P050_1_1 = new RadioButton();
        /// <summary>
        /// Every field whose name contains "_Factory" gets "*" as content and starts hidden; it is
        /// the factory-setting marker beside its option.
        /// </summary>
        internal Label P050_1_1_Factory = new Label();
        /// <summary>
        /// MouseEnter is wired to InfoIcon_Hover. Because the loop names this element
        /// "IconAufteilungsverhaeltnis1", the handler can tell icons apart by Name.
        /// </summary>
        internal Image IconAufteilungsverhaeltnis1 = new Image();
        internal RadioButton P050_1_2 = new RadioButton();
        internal Label P050_1_2_Factory = new Label();
        internal Image IconAufteilungsverhaeltnis2 = new Image();
        internal RadioButton P050_2_3 = new RadioButton();
        internal Label P050_2_3_Factory = new Label();
        internal Image IconAufteilungsverhaeltnis3 = new Image();
        internal RadioButton P050_3_4 = new RadioButton();
        internal Label P050_3_4_Factory = new Label();
        internal Image IconAufteilungsverhaeltnis4 = new Image();
        internal RadioButton P050_3_5 = new RadioButton();
        internal Label P050_3_5_Factory = new Label();
        internal Image IconAufteilungsverhaeltnis5 = new Image();

        internal TextBlock L_Filterwechsel = new TextBlock();
        /// <summary>
        /// GroupName "P040"; P040_12 also starts with "P040", so the two-digit suffix does not
        /// split the group.
        /// </summary>
        internal RadioButton P040_3 = new RadioButton();
        internal Label P040_3_Factory = new Label();
        internal Image IconFilterwechsel1 = new Image();
        internal RadioButton P040_6 = new RadioButton();
        internal Label P040_6_Factory = new Label();
        internal Image IconFilterwechsel2 = new Image();
        internal RadioButton P040_9 = new RadioButton();
        internal Label P040_9_Factory = new Label();
        internal Image IconFilterwechsel3 = new Image();
        internal RadioButton P040_12 = new RadioButton();
        internal Label P040_12_Factory = new Label();
        internal Image IconFilterwechsel4 = new Image();

        internal TextBlock L_LEDAnzeige = new TextBlock();
        /// <summary>
        /// Group "P106". P106_4 and P106_5 start collapsed, so only three brightness levels show
        /// until their Visibility is changed.
        /// </summary>
        internal RadioButton P106_1 = new RadioButton();
        internal Label P106_1_Factory = new Label();
        internal RadioButton P106_2 = new RadioButton();
        internal Label P106_2_Factory = new Label();
        internal RadioButton P106_3 = new RadioButton();
        internal Label P106_3_Factory = new Label();
        internal RadioButton P106_4 = new RadioButton();
        internal Label P106_4_Factory = new Label();
        internal RadioButton P106_5 = new RadioButton();
        internal Label P106_5_Factory = new Label();
        internal Image IconLEDAnzeige1 = new Image();
        /// <summary>
        /// Leads the row of the five P106 buttons and their stars.
        /// </summary>
        internal Label L_Leuchtstaerke = new Label();
        /// <summary>
        /// 120 wide with IsSnapToTickEnabled, so a drag lands on tick values; the TextBlock from
        /// Wert next to it shows Value as a whole number.
        /// </summary>
        internal Slider P105 = new Slider();
        internal Image IconLEDAnzeige2 = new Image();
        internal Label L_Leuchtdauer = new Label();
        /// <summary>
        /// A CheckBox with no group; it toggles on its own.
        /// </summary>
        internal CheckBox P107 = new CheckBox();
        internal Label L_Dauerleuchten = new Label();
        internal Label P107_Factory = new Label();
        internal Image IconLEDAnzeige3 = new Image();

        internal TextBlock L_Mindestluefterstufe = new TextBlock();
        /// <summary>
        /// Group "P009", shared with P009_LS0_aktiv, so once either is chosen exactly one of the
        /// two stays checked.
        /// </summary>
        internal RadioButton P009_LS0_nicht_aktiv = new RadioButton();
        internal Label P009_LS0_nicht_aktiv_Factory = new Label();
        internal Image IconMindestluefterstufe1 = new Image();
        internal RadioButton P009_LS0_aktiv = new RadioButton();
        internal Label P009_LS0_aktiv_Factory = new Label();
        internal Image IconMindestluefterstufe2 = new Image();

        internal TextBlock L_ZuluftEinstellungen = new TextBlock();
        /// <summary>
        /// Group "P007", shared with P007_Alle.
        /// </summary>
        internal RadioButton P007_Zuluft = new RadioButton();
        internal Label P007_Zuluft_Factory = new Label();
        internal Image IconZuluftEinstellung1 = new Image();
        internal RadioButton P007_Alle = new RadioButton();
        internal Label P007_Alle_Factory = new Label();
        internal Image IconZuluftEinstellung2 = new Image();

        /// <summary>
        /// Shares a Grid cell with Ba_V3 and starts hidden, so at start the CheckBox variant in
        /// Ba_V3 is the one visible.
        /// </summary>
        internal StackPanel Ba_V2 = new StackPanel();
        internal TextBlock L_FunktionBedienteil = new TextBlock();
        /// <summary>
        /// Group "P102". The CheckBoxes P102_WRG2 and the like are not radio buttons and get no
        /// group.
        /// </summary>
        internal RadioButton P102_Aktiv = new RadioButton();
        internal Label P102_Aktiv_Factory = new Label();
        internal Image IconFunktionBedienteil1 = new Image();
        internal RadioButton P102_WRG = new RadioButton();
        internal Label P102_WRG_Factory = new Label();
        internal Image IconFunktionBedienteil2 = new Image();
        internal RadioButton P102_Querluft = new RadioButton();
        internal Label P102_Querluft_Factory = new Label();
        internal Image IconFunktionBedienteil3 = new Image();
        internal RadioButton P102_Zuluft = new RadioButton();
        internal Label P102_Zuluft_Factory = new Label();
        internal Image IconFunktionBedienteil4 = new Image();

        internal StackPanel Ba_V3 = new StackPanel();
        internal TextBlock L_Funktion2Bedienteil = new TextBlock();
        /// <summary>
        /// A CheckBox, so the four functions in Ba_V3 can be combined, unlike the single choice in
        /// Ba_V2.
        /// </summary>
        internal CheckBox P102_WRG2 = new CheckBox();
        internal Label P102_WRG2_Factory = new Label();
        internal Image IconFunktion2Bedienteil1 = new Image();
        internal CheckBox P102_Querluft2 = new CheckBox();
        internal Label P102_Querluft2_Factory = new Label();
        internal Image IconFunktion2Bedienteil2 = new Image();
        internal CheckBox P102_Zuluft2 = new CheckBox();
        internal Label P102_Zuluft2_Factory = new Label();
        internal Image IconFunktion2Bedienteil3 = new Image();
        internal CheckBox P102_Abluft2 = new CheckBox();
        internal Label P102_Abluft2_Factory = new Label();
        internal Image IconFunktion2Bedienteil4 = new Image();

        internal TextBlock L_FunktionExternerKontakt = new TextBlock();
        /// <summary>
        /// Group "P008" covers Querluft, Zuluft, Abluft, LS0 and LS5 alike, so the two buttons
        /// inside the grey frame exclude the three above it as well.
        /// </summary>
        internal RadioButton P008_Querluft = new RadioButton();
        internal Label P008_Querluft_Factory = new Label();
        internal Image IconFunktionenExternerKontakt1 = new Image();
        internal RadioButton P008_Zuluft = new RadioButton();
        internal Label P008_Zuluft_Factory = new Label();
        /// <summary>
        /// Caption to the left of PAR_EXT_STUFE in the same row.
        /// </summary>
        internal Label PAR_EXT_STUFE_Text = new Label();
        internal Image IconFunktionenExternerKontakt2 = new Image();
        internal RadioButton P008_Abluft = new RadioButton();
        internal Label P008_Abluft_Factory = new Label();
        /// <summary>
        /// MinWidth is 150. StufenFuellen gives it four entries, keys "ben" through 3, whereas the
        /// service twin gets six.
        /// </summary>
        internal ComboBox PAR_EXT_STUFE = new ComboBox();
        internal ComboBoxItem PAR_EXT_STUFE_0 = new ComboBoxItem();
        /// <summary>
        /// A TextBlock, not a Label, so the naming loop writes "*" to Text. Any "_Factory" field
        /// that is neither Label nor TextBlock would make that cast throw.
        /// </summary>
        internal TextBlock PAR_EXT_STUFE_0_Factory = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_1 = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_1_Factory = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_2 = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_2_Factory = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_3 = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_3_Factory = new TextBlock();
        internal Image IconFunktionenExternerKontakt3 = new Image();
        /// <summary>
        /// Added first to a Grid beneath the LS0/LS5 StackPanel, which has a 2-pixel margin, so it
        /// frames those two rows; its stroke is grey.
        /// </summary>
        internal Rectangle P008_Border = new Rectangle();
        internal RadioButton P008_LS0 = new RadioButton();
        internal Label P008_LS0_Factory = new Label();
        internal Image IconFunktionenExternerKontakt4 = new Image();
        internal RadioButton P008_LS5 = new RadioButton();
        internal Label P008_LS5_Factory = new Label();
        internal Image IconFunktionenExternerKontakt5 = new Image();

        internal TextBlock L_Stufenzuordnung = new TextBlock();
        internal Image IconStufenzuordnung1 = new Image();
        internal Image IconStufenzuordnung2 = new Image();
        internal Image IconStufenzuordnung3 = new Image();
        /// <summary>
        /// Holds ComboBoxItems with the text "1" to "5" in that order, so SelectedIndex 2 shows
        /// "3"; its width is 60.
        /// </summary>
        internal ComboBox P200_1 = new ComboBox();
        internal ComboBox P200_2 = new ComboBox();
        internal ComboBox P200_3 = new ComboBox();

        /// <summary>
        /// Wraps the whole slumber/party group, so that group can be shown or hidden through this
        /// single panel.
        /// </summary>
        internal StackPanel Schl_Party = new StackPanel();
        internal TextBlock L_Funktion_SchlummerParty = new TextBlock();
        internal CheckBox PAR_SCHLUMMER_PARTY_AKTIV_0 = new CheckBox();
        internal Label L_Schlummer = new Label();
        internal Label PAR_SCHLUMMER_PARTY_AKTIV_0_Factory = new Label();
        internal Label L_Schlummerdauer_Dauer = new Label();
        /// <summary>
        /// Placed in the row between the slumber checkbox and the party checkbox, flanked by its
        /// caption and unit labels.
        /// </summary>
        internal CMControls.SpinBox PAR_SCHLUMMER_DAUER = new CMControls.SpinBox();
        internal Label L_Schlummerdauer_Einheit = new Label();
        internal Image IconFunktionSchlummerParty1 = new Image();
        internal CheckBox PAR_SCHLUMMER_PARTY_AKTIV_1 = new CheckBox();
        internal Label L_Partymodus = new Label();
        internal Label PAR_SCHLUMMER_PARTY_AKTIV_1_Factory = new Label();
        internal Label L_Partymodus_Dauer = new Label();
        internal CMControls.SpinBox PAR_PARTY_DAUER = new CMControls.SpinBox();
        internal Label L_Partydauer_Einheit = new Label();
        internal Image IconFunktionSchlummerParty2 = new Image();

        /// <summary>
        /// Its content is a row of DownloadIcon and a bound text, so the icon lives inside the
        /// button and not in its own layout slot.
        /// </summary>
        internal Button DeviceDownloadCustomer = new Button();
        internal Image DownloadIcon = new Image();
        internal Button DeviceUploadCustomer = new Button();
        internal Image UploadIcon = new Image();
        /// <summary>
        /// Holds the Lock and Unlock buttons side by side and starts hidden.
        /// </summary>
        internal DockPanel DeviceLockCustomer = new DockPanel();
        /// <summary>
        /// LockIcon and UnlockIcon both route to Bedienteil_Sperren_Customer_Click.
        /// </summary>
        internal Button LockIcon = new Button();
        internal Button UnlockIcon = new Button();
        internal Button SaveFile = new Button();
        internal Image SaveFileIcon = new Image();
        internal Button LoadFile = new Button();
        internal Image LoadFileIcon = new Image();

        #endregion

        #region Oberfläche - Service - PWM

        /// <summary>
        /// Starts hidden. The header row is docked at the top, then the buttons and the notice at
        /// the bottom, with the buttons lowest. The TabControl is added last and fills the rest.
        /// </summary>
        internal DockPanel ServicePanel = new DockPanel();
        /// <summary>
        /// Together with ParameterArt and ParameterPfad, forms the row docked at the top of
        /// ServicePanel.
        /// </summary>
        internal Label ParameterGeladen = new Label();
        internal Label ParameterArt = new Label();
        internal Label ParameterPfad = new Label();
        /// <summary>
        /// Its content is ServiceGrid inside a ScrollViewer.
        /// </summary>
        internal TabItem PWMTab = new TabItem();
        /// <summary>
        /// Row 0 holds headers, rows 2 and 3 the supply and exhaust phase, rows 5 and 6 the ratio
        /// fields, and row 7 the cycle time. Column 0 is the caption, column 1 the info icon, and
        /// columns 2 to 6 fan levels 1 to 5.
        /// </summary>
        internal Grid ServiceGrid = new Grid();

        internal Image IconKonfigurationLuefterstufen1 = new Image();
        /// <summary>
        /// Row 2, column 2, which means fan level 1; V012 to V015 fill columns 3 to 6.
        /// </summary>
        internal CMControls.SpinBox V011 = new CMControls.SpinBox();
        /// <summary>
        /// Added to the same Grid before V011, so it lies beneath the SpinBox in drawing order.
        /// </summary>
        internal Label V011_Locked = new Label();
        internal CMControls.SpinBox V012 = new CMControls.SpinBox();
        internal CMControls.SpinBox V013 = new CMControls.SpinBox();
        internal CMControls.SpinBox V014 = new CMControls.SpinBox();
        internal CMControls.SpinBox V015 = new CMControls.SpinBox();

        internal Image IconKonfigurationLuefterstufen2 = new Image();
        /// <summary>
        /// Row 3, column 2; V022 to V025 follow in columns 3 to 6.
        /// </summary>
        internal CMControls.SpinBox V021 = new CMControls.SpinBox();
        internal Label V021_Locked = new Label();
        internal CMControls.SpinBox V022 = new CMControls.SpinBox();
        internal CMControls.SpinBox V023 = new CMControls.SpinBox();
        internal CMControls.SpinBox V024 = new CMControls.SpinBox();
        internal CMControls.SpinBox V025 = new CMControls.SpinBox();

        internal Label Zuluftphase_Verhaeltnis = new Label();
        internal Image IconKonfigurationLuefterstufen3 = new Image();
        /// <summary>
        /// The names follow V_ZU_&lt;level&gt;_&lt;ratio&gt;, where the ratio suffix matches a P050
        /// option. For example, V_ZU_3_2_3 is level 3 (column 4) for ratio 2:3. All twenty-five
        /// start hidden through the naming loop.
        /// </summary>
        internal CMControls.SpinBox V_ZU_1_1_1 = new CMControls.SpinBox();
        internal Label V_ZU_1_1_1_Locked = new Label();
        internal CMControls.SpinBox V_ZU_1_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_1_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_1_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_1_3_5 = new CMControls.SpinBox();
        /// <summary>
        /// Spans four columns starting at column 3, covering levels 2 to 5 of row 5. It is added
        /// before the ratio grids, so they draw over it.
        /// </summary>
        internal Label Abluftgeraete_Zuluft = new Label();
        internal CMControls.SpinBox V_ZU_2_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_2_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_2_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_2_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_2_3_5 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_3_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_3_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_3_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_3_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_3_3_5 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_4_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_4_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_4_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_4_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_4_3_5 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_5_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_5_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_5_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_5_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_5_3_5 = new CMControls.SpinBox();

        /// <summary>
        /// Caption in column 0 of row 6, the exhaust ratio fields.
        /// </summary>
        internal Label Abluftphase_Verhaeltnis = new Label();
        internal Image IconKonfigurationLuefterstufen4 = new Image();
        internal Label Abluftgeraete_Abluft = new Label();
        /// <summary>
        /// Same scheme as V_ZU: level 1, ratio 1:1, column 2 of row 6, and hidden at start.
        /// </summary>
        internal CMControls.SpinBox V_AB_1_1_1 = new CMControls.SpinBox();
        internal Label V_AB_1_1_1_Locked = new Label();
        internal CMControls.SpinBox V_AB_1_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_1_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_1_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_1_3_5 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_2_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_2_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_2_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_2_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_2_3_5 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_3_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_3_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_3_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_3_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_3_3_5 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_4_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_4_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_4_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_4_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_4_3_5 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_5_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_5_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_5_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_5_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_5_3_5 = new CMControls.SpinBox();

        internal Image IconKonfigurationLuefterstufen5 = new Image();
        /// <summary>
        /// Row 7, column 2; V032 to V035 take columns 3 to 6.
        /// </summary>
        internal CMControls.SpinBox V031 = new CMControls.SpinBox();
        internal CMControls.SpinBox V032 = new CMControls.SpinBox();
        internal CMControls.SpinBox V033 = new CMControls.SpinBox();
        internal CMControls.SpinBox V034 = new CMControls.SpinBox();
        internal CMControls.SpinBox V035 = new CMControls.SpinBox();

        #endregion

        #region Oberfläche - Service - Variablen

        /// <summary>
        /// Second tab; its content is ServiceGridCust inside a ScrollViewer.
        /// </summary>
        internal TabItem VariablenTab = new TabItem();
        /// <summary>
        /// Although it is a Grid, its only child is one horizontal StackPanel holding three
        /// columns.
        /// </summary>
        internal Grid ServiceGridCust = new Grid();

        internal TextBlock L_Aufteilungsverhaeltnis_Service = new TextBlock();
        /// <summary>
        /// GroupName "P050_Service", made of the first four letters plus the suffix. Its Checked
        /// event goes to P050_Service_Checked, unlike the customer P050 buttons.
        /// </summary>
        internal RadioButton P050_1_1_Service = new RadioButton();
        internal Label P050_1_1_Factory_Service = new Label();
        internal Image IconAufteilungsverhaeltnisService1 = new Image();
        internal RadioButton P050_1_2_Service = new RadioButton();
        internal Label P050_1_2_Factory_Service = new Label();
        internal Image IconAufteilungsverhaeltnisService2 = new Image();
        internal RadioButton P050_2_3_Service = new RadioButton();
        internal Label P050_2_3_Factory_Service = new Label();
        internal Image IconAufteilungsverhaeltnisService3 = new Image();
        internal RadioButton P050_3_4_Service = new RadioButton();
        internal Label P050_3_4_Factory_Service = new Label();
        internal Image IconAufteilungsverhaeltnisService4 = new Image();
        internal RadioButton P050_3_5_Service = new RadioButton();
        internal Label P050_3_5_Factory_Service = new Label();
        internal Image IconAufteilungsverhaeltnisService5 = new Image();

        internal TextBlock L_Filterwechsel_Service = new TextBlock();
        internal RadioButton P040_3_Service = new RadioButton();
        internal Label P040_3_Factory_Service = new Label();
        internal Image IconFilterwechselService1 = new Image();
        internal RadioButton P040_6_Service = new RadioButton();
        internal Label P040_6_Factory_Service = new Label();
        internal Image IconFilterwechselService2 = new Image();
        internal RadioButton P040_9_Service = new RadioButton();
        internal Label P040_9_Factory_Service = new Label();
        internal Image IconFilterwechselService3 = new Image();
        internal RadioButton P040_12_Service = new RadioButton();
        internal Label P040_12_Factory_Service = new Label();
        internal Image IconFilterwechselService4 = new Image();

        internal TextBlock L_LEDAnzeige_Service = new TextBlock();
        internal RadioButton P106_1_Service = new RadioButton();
        internal Label P106_1_Factory_Service = new Label();
        internal RadioButton P106_2_Service = new RadioButton();
        internal Label P106_2_Factory_Service = new Label();
        internal RadioButton P106_3_Service = new RadioButton();
        internal Label P106_3_Factory_Service = new Label();
        internal RadioButton P106_4_Service = new RadioButton();
        internal Label P106_4_Factory_Service = new Label();
        internal RadioButton P106_5_Service = new RadioButton();
        internal Label P106_5_Factory_Service = new Label();
        internal Label L_Leuchtstaerke_Service = new Label();
        internal Image IconLEDAnzeigeService1 = new Image();
        internal Slider P105_Service = new Slider();
        internal Label L_Leuchtdauer_Service = new Label();
        internal Image IconLEDAnzeigeService2 = new Image();
        internal CheckBox P107_Service = new CheckBox();
        internal Label L_Dauerleuchten_Service = new Label();
        internal Label P107_Factory_Service = new Label();
        internal Image IconLEDAnzeigeService3 = new Image();

        internal TextBlock L_Mindestluefterstufe_Service = new TextBlock();
        internal RadioButton P009_LS0_nicht_aktiv_Service = new RadioButton();
        internal Label P009_LS0_nicht_aktiv_Factory_Service = new Label();
        internal Image IconMindestluefterstufeService1 = new Image();
        internal RadioButton P009_LS0_aktiv_Service = new RadioButton();
        internal Label P009_LS0_aktiv_Factory_Service = new Label();
        internal Image IconMindestluefterstufeService2 = new Image();

        internal TextBlock L_ZuluftEinstellungen_Service = new TextBlock();
        internal RadioButton P007_Zuluft_Service = new RadioButton();
        internal Label P007_Zuluft_Factory_Service = new Label();
        internal Image IconZuluftEinstellungService1 = new Image();
        internal RadioButton P007_Alle_Service = new RadioButton();
        internal Label P007_Alle_Factory_Service = new Label();
        internal Image IconZuluftEinstellungService2 = new Image();

        /// <summary>
        /// Starts hidden like Ba_V2, leaving Ba_Service_V3 visible in their shared cell.
        /// </summary>
        internal StackPanel Ba_Service_V2 = new StackPanel();
        internal TextBlock L_FunktionBedienteil_Service = new TextBlock();
        internal RadioButton P102_Aktiv_Service = new RadioButton();
        internal Label P102_Aktiv_Factory_Service = new Label();
        internal Image IconFunktionBedienteilService1 = new Image();
        internal RadioButton P102_WRG_Service = new RadioButton();
        internal Label P102_WRG_Factory_Service = new Label();
        internal Image IconFunktionBedienteilService2 = new Image();
        internal RadioButton P102_Querluft_Service = new RadioButton();
        internal Label P102_Querluft_Factory_Service = new Label();
        internal Image IconFunktionBedienteilService3 = new Image();
        internal RadioButton P102_Zuluft_Service = new RadioButton();
        internal Label P102_Zuluft_Factory_Service = new Label();
        internal Image IconFunktionBedienteilService4 = new Image();

        internal StackPanel Ba_Service_V3 = new StackPanel();
        internal TextBlock L_Funktion2Bedienteil_Service = new TextBlock();
        internal CheckBox P102_WRG2_Service = new CheckBox();
        internal Label P102_WRG2_Factory_Service = new Label();
        internal Image IconFunktion2Bedienteil1_Service = new Image();
        internal CheckBox P102_Querluft2_Service = new CheckBox();
        internal Label P102_Querluft2_Factory_Service = new Label();
        internal Image IconFunktion2Bedienteil2_Service = new Image();
        internal CheckBox P102_Zuluft2_Service = new CheckBox();
        internal Label P102_Zuluft2_Factory_Service = new Label();
        internal Image IconFunktion2Bedienteil3_Service = new Image();
        internal CheckBox P102_Abluft2_Service = new CheckBox();
        internal Label P102_Abluft2_Factory_Service = new Label();
        internal Image IconFunktion2Bedienteil4_Service = new Image();

        internal TextBlock L_FunktionExternerKontakt_Service = new TextBlock();
        internal RadioButton P008_Querluft_Service = new RadioButton();
        internal Label P008_Querluft_Factory_Service = new Label();
        internal Image IconFunktionenExternerKontaktService1 = new Image();
        internal RadioButton P008_Zuluft_Service = new RadioButton();
        internal Label P008_Zuluft_Factory_Service = new Label();
        internal Label PAR_EXT_STUFE_Text_Service = new Label();
        internal Image IconFunktionenExternerKontaktService2 = new Image();
        internal RadioButton P008_Abluft_Service = new RadioButton();
        internal Label P008_Abluft_Factory_Service = new Label();
        /// <summary>
        /// Gets six entries from StufenFuellen, two more than the customer list.
        /// </summary>
        internal ComboBox PAR_EXT_STUFE_Service = new ComboBox();
        internal ComboBoxItem PAR_EXT_STUFE_0_Service = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_0_Factory_Service = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_1_Service = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_1_Factory_Service = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_2_Service = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_2_Factory_Service = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_3_Service = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_3_Factory_Service = new TextBlock();
        /// <summary>
        /// Exists only on the service side; the customer list stops at entry 3.
        /// </summary>
        internal ComboBoxItem PAR_EXT_STUFE_4_Service = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_4_Factory_Service = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_5_Service = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_5_Factory_Service = new TextBlock();
        internal Image IconFunktionenExternerKontakt3_Service = new Image();
        internal Rectangle P008_Border_Service = new Rectangle();
        internal RadioButton P008_LS0_Service = new RadioButton();
        internal Label P008_LS0_Factory_Service = new Label();
        internal Image IconFunktionenExternerKontaktService4 = new Image();
        internal RadioButton P008_LS5_Service = new RadioButton();
        internal Label P008_LS5_Factory_Service = new Label();
        internal Image IconFunktionenExternerKontaktService5 = new Image();

        /// <summary>
        /// Wraps the service slumber/party group in the same way as Schl_Party.
        /// </summary>
        internal StackPanel Schl_Party_Service = new StackPanel();
        internal TextBlock L_Funktion_SchlummerParty_Service = new TextBlock();
        internal CheckBox PAR_SCHLUMMER_PARTY_AKTIV_0_Service = new CheckBox();
        internal Label L_Schlummer_Service = new Label();
        internal Label PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_Service = new Label();
        internal Label L_Schlummerdauer_Dauer_Service = new Label();
        internal CMControls.SpinBox PAR_SCHLUMMER_DAUER_Service = new CMControls.SpinBox();
        internal Label L_Schlummerdauer_Einheit_Service = new Label();
        internal Image IconFunktionSchlummerParty1_Service = new Image();
        internal CheckBox PAR_SCHLUMMER_PARTY_AKTIV_1_Service = new CheckBox();
        internal Label L_Partymodus_Service = new Label();
        internal Label PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_Service = new Label();
        internal Label L_Partymodus_Dauer_Service = new Label();
        internal CMControls.SpinBox PAR_PARTY_DAUER_Service = new CMControls.SpinBox();
        internal Label L_Partydauer_Einheit_Service = new Label();
        internal Image IconFunktionSchlummerParty2_Service = new Image();

        internal TextBlock L_Stufenzuordnung_Service = new TextBlock();
        internal Image IconStufenzuordnungService1 = new Image();
        internal Image IconStufenzuordnungService2 = new Image();
        internal Image IconStufenzuordnungService3 = new Image();
        /// <summary>
        /// Filled with "1" to "5" and 60 wide, like the customer boxes.
        /// </summary>
        internal ComboBox P200_1_Service = new ComboBox();
        internal ComboBox P200_2_Service = new ComboBox();
        internal ComboBox P200_3_Service = new ComboBox();

        /// <summary>
        /// Placed at the end of the service button row, after ServicePinClear and
        /// SaveServiceConfig.
        /// </summary>
        internal Label L_Betriebsstunden_Service = new Label();
        internal Label L_Dateipfad_Service = new Label();
        internal Label L_Dateipfad_Datum_Service = new Label();

        #endregion

        #region Oberfläche - Service - Technische Parameter

        /// <summary>
        /// Collapsed at start, so its tab header does not show in the TabControl.
        /// </summary>
        internal TabItem TechnikTab = new TabItem();
        /// <summary>
        /// Holds the section title followed by the grid of delay rows.
        /// </summary>
        internal StackPanel TechnischeParameterPanel = new StackPanel();
        /// <summary>
        /// Alone in row 0 as the heading for the delay rows below.
        /// </summary>
        internal Label L_Verzoegerung_Abluft_1 = new Label();
        internal Label L_Verzoegerung_Abluft_2 = new Label();
        internal Image IconTechnischeParameter1 = new Image();
        internal Label L_Entprellzeit_Taster_1 = new Label();
        internal Image IconTechnischeParameter2 = new Image();
        internal Label L_Entprellzeit_Extern_1 = new Label();
        internal Image IconTechnischeParameter3 = new Image();
        internal Label L_Verzoegerung_Luefterstufe_1 = new Label();
        internal Image IconTechnischeParameter4 = new Image();
        internal Label L_Verzoegerung_Betriebsart_1 = new Label();
        internal Image IconTechnischeParameter5 = new Image();
        /// <summary>
        /// Row 1, column 1, with its unit in column 2 and the info icon in column 3; P002, P005,
        /// P003 and P006 follow in rows 2 to 5.
        /// </summary>
        internal CMControls.SpinBox P101 = new CMControls.SpinBox();
        internal Label L_Verzoegerung_Abluft_3 = new Label();
        /// <summary>
        /// Its unit is ZehntelSekunden, as for P005, while P101, P003 and P006 use
        /// LED_Leuchtdauer_Einheit_Text.
        /// </summary>
        internal CMControls.SpinBox P002 = new CMControls.SpinBox();
        internal Label L_Entprellzeit_Taster_2 = new Label();
        internal CMControls.SpinBox P005 = new CMControls.SpinBox();
        internal Label L_Entprellzeit_Extern_2 = new Label();
        internal CMControls.SpinBox P003 = new CMControls.SpinBox();
        internal Label L_Verzoegerung_Luefterstufe_2 = new Label();
        internal CMControls.SpinBox P006 = new CMControls.SpinBox();
        internal Label L_Verzoegerung_Betriebsart_2 = new Label();

        /// <summary>
        /// Its content is the icon plus the bound DownloadTooltip text, as in the customer row.
        /// </summary>
        internal Button DeviceDownloadService = new Button();
        internal Image DownloadIconService = new Image();
        internal Button DeviceUploadService = new Button();
        internal Image UploadIconService = new Image();
        /// <summary>
        /// Its caption is bound to Service_PIN_Clear_Text, and a click goes to ServicePin_Clear.
        /// </summary>
        internal Button ServicePinClear = new Button();
        internal Button SaveFileService = new Button();
        internal Image SaveFileIconService = new Image();
        internal Button LoadFileService = new Button();
        internal Image LoadFileIconService = new Image();

        /// <summary>
        /// Read-only and multi-line, with wrapping and an automatic scroll bar; it fills the
        /// 90-high debug area to the right of the two log buttons.
        /// </summary>
        internal TextBox DebugDisplay = new TextBox();

        #endregion

        #region Oberfläche - Aufbau

        /// <summary>
        /// Baut die Oberfläche im Code auf (es gibt keine XAML-Datei): jedes Bedienelement kommt
        /// genau einmal in den Fensterinhalt, trägt den Namen seines Feldes und zeigt seinen Text
        /// aus dem LanguageSet (DataContext setzt der Konstruktor von Language). Zum Schluss werden
        /// die Ereignisbehandlungen einmal verbunden.
        /// </summary>
        private void InitializeComponent()
        {
            // Name = Feldname (InfoIcon_Hover und P050_Service_Checked unterscheiden nach Name),
            // eine Radio-Gruppe je Parameter und Seite, Werkseinstellungs-Sterne zunächst unsichtbar
            foreach (FieldInfo feld in typeof(MainWindow).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (!(feld.GetValue(this) is FrameworkElement element)) continue;
                element.Name = feld.Name;
                if (element is RadioButton radio)
                    radio.GroupName = feld.Name.Substring(0, 4) + (feld.Name.EndsWith("_Service") ? "_Service" : "");
                if (feld.Name.Contains("_Factory"))
                {
                    if (element is Label stern) stern.Content = "*"; else ((TextBlock)element).Text = "*";
                    element.Visibility = Visibility.Hidden;
                }
                // wie der Rücksetzblock in Dynamic_Visibility: die Verhältnisfelder zeigt erst P050
                if (element is CMControls.SpinBox && (feld.Name.StartsWith("V_ZU_") || feld.Name.StartsWith("V_AB_")))
                    element.Visibility = Visibility.Hidden;
            }

            // Texte aus dem LanguageSet: (Kunden-Element, Service-Zwilling, Eigenschaft)
            (FrameworkElement, FrameworkElement, string)[] texte =
            {
                (Bt_Werkseinstellung, null, "Bt_Werkseinstellung_Text"),
                (Bt_Betriebsstunden, null, "Bt_Betriebsstunden_Text"),
                (Bt_Beenden, null, "Bt_Beenden_Text"),
                (SaveServiceConfig, null, "Service_GUI_Speichern"),
                (ServicePinClear, null, "Service_PIN_Clear_Text"),
                (LockIcon, null, "MIVIREN_Sperren_Sperren_Text"),
                (UnlockIcon, null, "MIVIREN_Sperren_Entsperren_Text"),
                (L_Aufteilungsverhaeltnis, L_Aufteilungsverhaeltnis_Service, "Aufteilungsverhaeltnis_Text"),
                (P050_1_1, P050_1_1_Service, "Aufteilungsverhaeltnis_11_Text"),
                (P050_1_2, P050_1_2_Service, "Aufteilungsverhaeltnis_12_Text"),
                (P050_2_3, P050_2_3_Service, "Aufteilungsverhaeltnis_23_Text"),
                (P050_3_4, P050_3_4_Service, "Aufteilungsverhaeltnis_34_Text"),
                (P050_3_5, P050_3_5_Service, "Aufteilungsverhaeltnis_35_Text"),
                (L_Filterwechsel, L_Filterwechsel_Service, "Filterwechsel_Text"),
                (P040_3, P040_3_Service, "Filterwechsel_3_Text"),
                (P040_6, P040_6_Service, "Filterwechsel_6_Text"),
                (P040_9, P040_9_Service, "Filterwechsel_9_Text"),
                (P040_12, P040_12_Service, "Filterwechsel_12_Text"),
                (L_LEDAnzeige, L_LEDAnzeige_Service, "LED_Anzeige_Text"),
                (L_Leuchtstaerke, L_Leuchtstaerke_Service, "LED_Leuchtstaerke_Text"),
                (P106_1, P106_1_Service, "LED_Leuchtstaerke_1_Text"),
                (P106_2, P106_2_Service, "LED_Leuchtstaerke_2_Text"),
                (P106_3, P106_3_Service, "LED_Leuchtstaerke_3_Text"),
                (P106_4, P106_4_Service, "LED_Leuchtstaerke_4_Text"),
                (P106_5, P106_5_Service, "LED_Leuchtstaerke_5_Text"),
                (L_Leuchtdauer, L_Leuchtdauer_Service, "LED_Leuchtdauer_Text"),
                (L_Dauerleuchten, L_Dauerleuchten_Service, "LED_Dauerleuchten_Text"),
                (L_Mindestluefterstufe, L_Mindestluefterstufe_Service, "Mindestluefterstufe_Text"),
                (P009_LS0_nicht_aktiv, P009_LS0_nicht_aktiv_Service, "Mindestluefterstufe_LS0_nicht_aktiv_Text"),
                (P009_LS0_aktiv, P009_LS0_aktiv_Service, "Mindestluefterstufe_LS0_aktiv_Text"),
                (L_ZuluftEinstellungen, L_ZuluftEinstellungen_Service, "Zulufteinstellungen_Text"),
                (P007_Zuluft, P007_Zuluft_Service, "Zulufteinstellungen_Zuluft_Text"),
                (P007_Alle, P007_Alle_Service, "Zulufteinstellungen_Alle_Text"),
                (L_FunktionBedienteil, L_FunktionBedienteil_Service, "Funktion_Bedienteil_Text"),
                (P102_Aktiv, P102_Aktiv_Service, "Funktion_Bedienteil_Aktiv_Text"),
                (P102_WRG, P102_WRG_Service, "Funktion_Bedienteil_WRG_Text"),
                (P102_Querluft, P102_Querluft_Service, "Funktion_Bedienteil_Querluft_Text"),
                (P102_Zuluft, P102_Zuluft_Service, "Funktion_Bedienteil_Zuluft_Text"),
                (L_Funktion2Bedienteil, L_Funktion2Bedienteil_Service, "Funktion_Bedienteil_Text"),
                (P102_WRG2, P102_WRG2_Service, "Funktion_Bedienteil_WRG_Text"),
                (P102_Querluft2, P102_Querluft2_Service, "Funktion_Bedienteil_Querluft_Text"),
                (P102_Zuluft2, P102_Zuluft2_Service, "Funktion_Bedienteil_Zuluft_Text"),
                (P102_Abluft2, P102_Abluft2_Service, "Funktion_Bedienteil_Abluft_Text"),
                (L_FunktionExternerKontakt, L_FunktionExternerKontakt_Service, "Funktion_Externer_Kontakt_Text"),
                (P008_Querluft, P008_Querluft_Service, "Funktion_Externer_Kontakt_Querluft_Text"),
                (P008_Zuluft, P008_Zuluft_Service, "Funktion_Externer_Kontakt_Zuluft_Text"),
                (P008_Abluft, P008_Abluft_Service, "Funktion_Externer_Kontakt_Abluft_Text"),
                (PAR_EXT_STUFE_Text, PAR_EXT_STUFE_Text_Service, "Funktion_Externer_Kontakt_LS_Text"),
                (P008_LS0, P008_LS0_Service, "Funktion_Externer_Kontakt_LS0_Text"),
                (P008_LS5, P008_LS5_Service, "Funktion_Externer_Kontakt_LS5_Text"),
                (L_Stufenzuordnung, L_Stufenzuordnung_Service, "Stufeneinstellung_Text"),
                (L_Funktion_SchlummerParty, L_Funktion_SchlummerParty_Service, "Funktion_SchlummerParty_Text"),
                (L_Schlummer, L_Schlummer_Service, "Funktion_Schlummer_Text"),
                (L_Schlummerdauer_Dauer, L_Schlummerdauer_Dauer_Service, "Dauer_Schlummerfunktion_Text"),
                (L_Schlummerdauer_Einheit, L_Schlummerdauer_Einheit_Service, "Schlummerfunktion_Einheit_Text"),
                (L_Partymodus, L_Partymodus_Service, "Funktion_Partymodus_Text"),
                (L_Partymodus_Dauer, L_Partymodus_Dauer_Service, "Dauer_Partymodus_Text"),
                (L_Partydauer_Einheit, L_Partydauer_Einheit_Service, "Partymodus_Einheit_Text"),
                (L_Verzoegerung_Abluft_1, null, "Service_GUI_Umschaltverzoegerung"),
                (L_Verzoegerung_Abluft_2, null, "Service_GUI_Alle_Luefterstufen"),
                (L_Verzoegerung_Abluft_3, null, "LED_Leuchtdauer_Einheit_Text"),
                (L_Entprellzeit_Taster_1, null, "Service_GUI_Entprellzeit_Taster"),
                (L_Entprellzeit_Taster_2, null, "ZehntelSekunden"),
                (L_Entprellzeit_Extern_1, null, "Service_GUI_Entprellzeit_Extern"),
                (L_Entprellzeit_Extern_2, null, "ZehntelSekunden"),
                (L_Verzoegerung_Luefterstufe_1, null, "Service_GUI_Umschaltzeit_Luefterstufe"),
                (L_Verzoegerung_Luefterstufe_2, null, "LED_Leuchtdauer_Einheit_Text"),
                (L_Verzoegerung_Betriebsart_1, null, "Service_GUI_Umschaltzeit_Betriebsart"),
                (L_Verzoegerung_Betriebsart_2, null, "LED_Leuchtdauer_Einheit_Text"),
            };
            foreach ((FrameworkElement element, FrameworkElement service, string eigenschaft) in texte)
            {
                TextBinden(element, eigenschaft);
                if (service != null) TextBinden(service, eigenschaft);
            }
            SetBinding(TitleProperty, "WindowTitle_Text");
            SaveDebugLog.Content = "Log speichern";
            ClearDebugLog.Content = "Log löschen";

            // Auswahllisten: Stufen des externen Kontakts mit Stern, Stufenzuordnung als Text "1".."5"
            StufenFuellen(PAR_EXT_STUFE, new[] { PAR_EXT_STUFE_0, PAR_EXT_STUFE_1, PAR_EXT_STUFE_2, PAR_EXT_STUFE_3 },
                new[] { PAR_EXT_STUFE_0_Factory, PAR_EXT_STUFE_1_Factory, PAR_EXT_STUFE_2_Factory, PAR_EXT_STUFE_3_Factory });
            StufenFuellen(PAR_EXT_STUFE_Service, new[] { PAR_EXT_STUFE_0_Service, PAR_EXT_STUFE_1_Service, PAR_EXT_STUFE_2_Service, PAR_EXT_STUFE_3_Service, PAR_EXT_STUFE_4_Service, PAR_EXT_STUFE_5_Service },
                new[] { PAR_EXT_STUFE_0_Factory_Service, PAR_EXT_STUFE_1_Factory_Service, PAR_EXT_STUFE_2_Factory_Service, PAR_EXT_STUFE_3_Factory_Service, PAR_EXT_STUFE_4_Factory_Service, PAR_EXT_STUFE_5_Factory_Service });
            foreach (ComboBox box in new[] { P200_1, P200_2, P200_3, P200_1_Service, P200_2_Service, P200_3_Service })
            {
                for (int i = 1; i <= 5; i++) box.Items.Add(new ComboBoxItem { Content = i.ToString() });
                box.Width = 60;
            }
            PAR_EXT_STUFE.MinWidth = PAR_EXT_STUFE_Service.MinWidth = 150;
            P105.Width = P105_Service.Width = 120;
            P105.IsSnapToTickEnabled = P105_Service.IsSnapToTickEnabled = true;
            P008_Border.Stroke = P008_Border_Service.Stroke = Brushes.Gray;

            // Kopfzeile
            LanguageSelector.Width = 120;
            StackPanel kopfzeile = Reihe(LanguageSelector, Bt_Werkseinstellung, Bt_Betriebsstunden, Bt_Beenden, L_Betriebsstunden, L_Betriebsstunden2);

            // Kunden-Oberfläche: drei Spalten mit den Einstellungsgruppen
            StackPanel kundeSpalte1 = Fuellen(new StackPanel(),
                Gruppe(L_Aufteilungsverhaeltnis,
                    Reihe(P050_1_1, P050_1_1_Factory, IconAufteilungsverhaeltnis1),
                    Reihe(P050_1_2, P050_1_2_Factory, IconAufteilungsverhaeltnis2),
                    Reihe(P050_2_3, P050_2_3_Factory, IconAufteilungsverhaeltnis3),
                    Reihe(P050_3_4, P050_3_4_Factory, IconAufteilungsverhaeltnis4),
                    Reihe(P050_3_5, P050_3_5_Factory, IconAufteilungsverhaeltnis5)),
                Gruppe(L_Filterwechsel,
                    Reihe(P040_3, P040_3_Factory, IconFilterwechsel1),
                    Reihe(P040_6, P040_6_Factory, IconFilterwechsel2),
                    Reihe(P040_9, P040_9_Factory, IconFilterwechsel3),
                    Reihe(P040_12, P040_12_Factory, IconFilterwechsel4)),
                Gruppe(L_LEDAnzeige,
                    Reihe(L_Leuchtstaerke, P106_1, P106_1_Factory, P106_2, P106_2_Factory, P106_3, P106_3_Factory, P106_4, P106_4_Factory, P106_5, P106_5_Factory, IconLEDAnzeige1),
                    Reihe(L_Leuchtdauer, P105, Wert(P105), Text("LED_Leuchtdauer_Einheit_Text"), IconLEDAnzeige2),
                    Reihe(P107, L_Dauerleuchten, P107_Factory, IconLEDAnzeige3)));
            StackPanel kundeSpalte2 = Fuellen(new StackPanel(),
                Gruppe(L_Mindestluefterstufe,
                    Reihe(P009_LS0_nicht_aktiv, P009_LS0_nicht_aktiv_Factory, IconMindestluefterstufe1),
                    Reihe(P009_LS0_aktiv, P009_LS0_aktiv_Factory, IconMindestluefterstufe2)),
                Gruppe(L_ZuluftEinstellungen,
                    Reihe(P007_Zuluft, P007_Zuluft_Factory, IconZuluftEinstellung1),
                    Reihe(P007_Alle, P007_Alle_Factory, IconZuluftEinstellung2)),
                // Ba_V2 und Ba_V3 liegen übereinander, Update_ParamID zeigt eines davon
                Fuellen(new Grid(),
                    Fuellen(Ba_V2, Gruppe(L_FunktionBedienteil,
                        Reihe(P102_Aktiv, P102_Aktiv_Factory, IconFunktionBedienteil1),
                        Reihe(P102_WRG, P102_WRG_Factory, IconFunktionBedienteil2),
                        Reihe(P102_Querluft, P102_Querluft_Factory, IconFunktionBedienteil3),
                        Reihe(P102_Zuluft, P102_Zuluft_Factory, IconFunktionBedienteil4))),
                    Fuellen(Ba_V3, Gruppe(L_Funktion2Bedienteil,
                        Reihe(P102_WRG2, P102_WRG2_Factory, IconFunktion2Bedienteil1),
                        Reihe(P102_Querluft2, P102_Querluft2_Factory, IconFunktion2Bedienteil2),
                        Reihe(P102_Zuluft2, P102_Zuluft2_Factory, IconFunktion2Bedienteil3),
                        Reihe(P102_Abluft2, P102_Abluft2_Factory, IconFunktion2Bedienteil4)))),
                Gruppe(L_FunktionExternerKontakt,
                    Reihe(P008_Querluft, P008_Querluft_Factory, IconFunktionenExternerKontakt1),
                    Reihe(P008_Zuluft, P008_Zuluft_Factory, IconFunktionenExternerKontakt2),
                    Reihe(P008_Abluft, P008_Abluft_Factory),
                    Reihe(PAR_EXT_STUFE_Text, PAR_EXT_STUFE, IconFunktionenExternerKontakt3),
                    Fuellen(new Grid(), P008_Border, Fuellen(new StackPanel { Margin = new Thickness(2) },
                        Reihe(P008_LS0, P008_LS0_Factory, IconFunktionenExternerKontakt4),
                        Reihe(P008_LS5, P008_LS5_Factory, IconFunktionenExternerKontakt5)))));
            StackPanel kundeSpalte3 = Fuellen(new StackPanel(),
                Gruppe(L_Stufenzuordnung,
                    Reihe(Text("Stufeneinstellung_Stufe1_Text"), P200_1, IconStufenzuordnung1),
                    Reihe(Text("Stufeneinstellung_Stufe2_Text"), P200_2, IconStufenzuordnung2),
                    Reihe(Text("Stufeneinstellung_Stufe3_Text"), P200_3, IconStufenzuordnung3)),
                Fuellen(Schl_Party, Gruppe(L_Funktion_SchlummerParty,
                    Reihe(PAR_SCHLUMMER_PARTY_AKTIV_0, L_Schlummer, PAR_SCHLUMMER_PARTY_AKTIV_0_Factory, IconFunktionSchlummerParty1),
                    Reihe(L_Schlummerdauer_Dauer, PAR_SCHLUMMER_DAUER, L_Schlummerdauer_Einheit),
                    Reihe(PAR_SCHLUMMER_PARTY_AKTIV_1, L_Partymodus, PAR_SCHLUMMER_PARTY_AKTIV_1_Factory, IconFunktionSchlummerParty2),
                    Reihe(L_Partymodus_Dauer, PAR_PARTY_DAUER, L_Partydauer_Einheit))));

            DeviceDownloadCustomer.Content = Reihe(DownloadIcon, Text("DownloadTooltip"));
            DeviceUploadCustomer.Content = Reihe(UploadIcon, Text("UploadTooltip"));
            SaveFile.Content = Reihe(SaveFileIcon, Text("SaveTooltip"));
            LoadFile.Content = Reihe(LoadFileIcon, Text("LoadTooltip"));
            Fuellen(DeviceLockCustomer, LockIcon, UnlockIcon);

            DockPanel kunde = new DockPanel();
            Andocken(kunde, Dock.Bottom, Reihe(DeviceDownloadCustomer, DeviceUploadCustomer, DeviceLockCustomer, SaveFile, LoadFile));
            Andocken(kunde, Dock.Bottom, Text("Notice_Label_Text"));
            kunde.Children.Add(Rollbar(Fuellen(new StackPanel { Orientation = Orientation.Horizontal }, kundeSpalte1, kundeSpalte2, kundeSpalte3)));
            CustomerGrid.Children.Add(kunde);

            // Service - PWM: Spalten Beschriftung, Info-Symbol, Lüfterstufe 1..5
            Zeile(ServiceGrid, 0, Text("Service_GUI_Luefterstufen"), null, Text("Service_GUI_Luefterstufe_1"), Text("Service_GUI_Luefterstufe_2"),
                Text("Service_GUI_Luefterstufe_3"), Text("Service_GUI_Luefterstufe_4"), Text("Service_GUI_Luefterstufe_5"));
            Zeile(ServiceGrid, 1, Text("Service_GUI_Zuluftgeraete"));
            Zeile(ServiceGrid, 2, Text("Service_GUI_Zuluftphase"), IconKonfigurationLuefterstufen1, Fuellen(new Grid(), V011_Locked, V011), V012, V013, V014, V015);
            Zeile(ServiceGrid, 3, Text("Service_GUI_Abluftphase"), IconKonfigurationLuefterstufen2, Fuellen(new Grid(), V021_Locked, V021), V022, V023, V024, V025);
            Zeile(ServiceGrid, 4, Text("Service_GUI_Abluftgeraete"));
            // Je Lüfterstufe liegen die Felder der fünf Verhältnisse übereinander, Dynamic_Visibility
            // zeigt die des gewählten; darunter liegt der Hinweis "wie Zuluftgeräte" (Verhältnis 1:1)
            Grid.SetColumnSpan(Abluftgeraete_Zuluft, 4);
            Grid.SetColumnSpan(Abluftgeraete_Abluft, 4);
            Zeile(ServiceGrid, 5, null, null, null, Abluftgeraete_Zuluft);
            Zeile(ServiceGrid, 5, Zuluftphase_Verhaeltnis, IconKonfigurationLuefterstufen3,
                Fuellen(new Grid(), V_ZU_1_1_1_Locked, V_ZU_1_1_1, V_ZU_1_1_2, V_ZU_1_2_3, V_ZU_1_3_4, V_ZU_1_3_5),
                Fuellen(new Grid(), V_ZU_2_1_1, V_ZU_2_1_2, V_ZU_2_2_3, V_ZU_2_3_4, V_ZU_2_3_5),
                Fuellen(new Grid(), V_ZU_3_1_1, V_ZU_3_1_2, V_ZU_3_2_3, V_ZU_3_3_4, V_ZU_3_3_5),
                Fuellen(new Grid(), V_ZU_4_1_1, V_ZU_4_1_2, V_ZU_4_2_3, V_ZU_4_3_4, V_ZU_4_3_5),
                Fuellen(new Grid(), V_ZU_5_1_1, V_ZU_5_1_2, V_ZU_5_2_3, V_ZU_5_3_4, V_ZU_5_3_5));
            Zeile(ServiceGrid, 6, null, null, null, Abluftgeraete_Abluft);
            Zeile(ServiceGrid, 6, Abluftphase_Verhaeltnis, IconKonfigurationLuefterstufen4,
                Fuellen(new Grid(), V_AB_1_1_1_Locked, V_AB_1_1_1, V_AB_1_1_2, V_AB_1_2_3, V_AB_1_3_4, V_AB_1_3_5),
                Fuellen(new Grid(), V_AB_2_1_1, V_AB_2_1_2, V_AB_2_2_3, V_AB_2_3_4, V_AB_2_3_5),
                Fuellen(new Grid(), V_AB_3_1_1, V_AB_3_1_2, V_AB_3_2_3, V_AB_3_3_4, V_AB_3_3_5),
                Fuellen(new Grid(), V_AB_4_1_1, V_AB_4_1_2, V_AB_4_2_3, V_AB_4_3_4, V_AB_4_3_5),
                Fuellen(new Grid(), V_AB_5_1_1, V_AB_5_1_2, V_AB_5_2_3, V_AB_5_3_4, V_AB_5_3_5));
            Zeile(ServiceGrid, 7, Text("Service_GUI_Zykluszeit"), IconKonfigurationLuefterstufen5, V031, V032, V033, V034, V035);

            // Service - Variablen: dieselben Gruppen wie beim Kunden
            StackPanel serviceSpalte1 = Fuellen(new StackPanel(),
                Gruppe(L_Aufteilungsverhaeltnis_Service,
                    Reihe(P050_1_1_Service, P050_1_1_Factory_Service, IconAufteilungsverhaeltnisService1),
                    Reihe(P050_1_2_Service, P050_1_2_Factory_Service, IconAufteilungsverhaeltnisService2),
                    Reihe(P050_2_3_Service, P050_2_3_Factory_Service, IconAufteilungsverhaeltnisService3),
                    Reihe(P050_3_4_Service, P050_3_4_Factory_Service, IconAufteilungsverhaeltnisService4),
                    Reihe(P050_3_5_Service, P050_3_5_Factory_Service, IconAufteilungsverhaeltnisService5)),
                Gruppe(L_Filterwechsel_Service,
                    Reihe(P040_3_Service, P040_3_Factory_Service, IconFilterwechselService1),
                    Reihe(P040_6_Service, P040_6_Factory_Service, IconFilterwechselService2),
                    Reihe(P040_9_Service, P040_9_Factory_Service, IconFilterwechselService3),
                    Reihe(P040_12_Service, P040_12_Factory_Service, IconFilterwechselService4)),
                Gruppe(L_LEDAnzeige_Service,
                    Reihe(L_Leuchtstaerke_Service, P106_1_Service, P106_1_Factory_Service, P106_2_Service, P106_2_Factory_Service, P106_3_Service, P106_3_Factory_Service,
                        P106_4_Service, P106_4_Factory_Service, P106_5_Service, P106_5_Factory_Service, IconLEDAnzeigeService1),
                    Reihe(L_Leuchtdauer_Service, P105_Service, Wert(P105_Service), Text("LED_Leuchtdauer_Einheit_Text"), IconLEDAnzeigeService2),
                    Reihe(P107_Service, L_Dauerleuchten_Service, P107_Factory_Service, IconLEDAnzeigeService3)));
            StackPanel serviceSpalte2 = Fuellen(new StackPanel(),
                Gruppe(L_Mindestluefterstufe_Service,
                    Reihe(P009_LS0_nicht_aktiv_Service, P009_LS0_nicht_aktiv_Factory_Service, IconMindestluefterstufeService1),
                    Reihe(P009_LS0_aktiv_Service, P009_LS0_aktiv_Factory_Service, IconMindestluefterstufeService2)),
                Gruppe(L_ZuluftEinstellungen_Service,
                    Reihe(P007_Zuluft_Service, P007_Zuluft_Factory_Service, IconZuluftEinstellungService1),
                    Reihe(P007_Alle_Service, P007_Alle_Factory_Service, IconZuluftEinstellungService2)),
                Fuellen(new Grid(),
                    Fuellen(Ba_Service_V2, Gruppe(L_FunktionBedienteil_Service,
                        Reihe(P102_Aktiv_Service, P102_Aktiv_Factory_Service, IconFunktionBedienteilService1),
                        Reihe(P102_WRG_Service, P102_WRG_Factory_Service, IconFunktionBedienteilService2),
                        Reihe(P102_Querluft_Service, P102_Querluft_Factory_Service, IconFunktionBedienteilService3),
                        Reihe(P102_Zuluft_Service, P102_Zuluft_Factory_Service, IconFunktionBedienteilService4))),
                    Fuellen(Ba_Service_V3, Gruppe(L_Funktion2Bedienteil_Service,
                        Reihe(P102_WRG2_Service, P102_WRG2_Factory_Service, IconFunktion2Bedienteil1_Service),
                        Reihe(P102_Querluft2_Service, P102_Querluft2_Factory_Service, IconFunktion2Bedienteil2_Service),
                        Reihe(P102_Zuluft2_Service, P102_Zuluft2_Factory_Service, IconFunktion2Bedienteil3_Service),
                        Reihe(P102_Abluft2_Service, P102_Abluft2_Factory_Service, IconFunktion2Bedienteil4_Service)))),
                Gruppe(L_FunktionExternerKontakt_Service,
                    Reihe(P008_Querluft_Service, P008_Querluft_Factory_Service, IconFunktionenExternerKontaktService1),
                    Reihe(P008_Zuluft_Service, P008_Zuluft_Factory_Service, IconFunktionenExternerKontaktService2),
                    Reihe(P008_Abluft_Service, P008_Abluft_Factory_Service),
                    Reihe(PAR_EXT_STUFE_Text_Service, PAR_EXT_STUFE_Service, IconFunktionenExternerKontakt3_Service),
                    Fuellen(new Grid(), P008_Border_Service, Fuellen(new StackPanel { Margin = new Thickness(2) },
                        Reihe(P008_LS0_Service, P008_LS0_Factory_Service, IconFunktionenExternerKontaktService4),
                        Reihe(P008_LS5_Service, P008_LS5_Factory_Service, IconFunktionenExternerKontaktService5)))));
            StackPanel serviceSpalte3 = Fuellen(new StackPanel(),
                Gruppe(L_Stufenzuordnung_Service,
                    Reihe(Text("Stufeneinstellung_Stufe1_Text"), P200_1_Service, IconStufenzuordnungService1),
                    Reihe(Text("Stufeneinstellung_Stufe2_Text"), P200_2_Service, IconStufenzuordnungService2),
                    Reihe(Text("Stufeneinstellung_Stufe3_Text"), P200_3_Service, IconStufenzuordnungService3)),
                Fuellen(Schl_Party_Service, Gruppe(L_Funktion_SchlummerParty_Service,
                    Reihe(PAR_SCHLUMMER_PARTY_AKTIV_0_Service, L_Schlummer_Service, PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_Service, IconFunktionSchlummerParty1_Service),
                    Reihe(L_Schlummerdauer_Dauer_Service, PAR_SCHLUMMER_DAUER_Service, L_Schlummerdauer_Einheit_Service),
                    Reihe(PAR_SCHLUMMER_PARTY_AKTIV_1_Service, L_Partymodus_Service, PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_Service, IconFunktionSchlummerParty2_Service),
                    Reihe(L_Partymodus_Dauer_Service, PAR_PARTY_DAUER_Service, L_Partydauer_Einheit_Service))));
            ServiceGridCust.Children.Add(Fuellen(new StackPanel { Orientation = Orientation.Horizontal }, serviceSpalte1, serviceSpalte2, serviceSpalte3));

            // Service - Technische Parameter
            Grid technik = new Grid();
            Zeile(technik, 0, L_Verzoegerung_Abluft_1);
            Zeile(technik, 1, L_Verzoegerung_Abluft_2, P101, L_Verzoegerung_Abluft_3, IconTechnischeParameter1);
            Zeile(technik, 2, L_Entprellzeit_Taster_1, P002, L_Entprellzeit_Taster_2, IconTechnischeParameter2);
            Zeile(technik, 3, L_Entprellzeit_Extern_1, P005, L_Entprellzeit_Extern_2, IconTechnischeParameter3);
            Zeile(technik, 4, L_Verzoegerung_Luefterstufe_1, P003, L_Verzoegerung_Luefterstufe_2, IconTechnischeParameter4);
            Zeile(technik, 5, L_Verzoegerung_Betriebsart_1, P006, L_Verzoegerung_Betriebsart_2, IconTechnischeParameter5);
            Fuellen(TechnischeParameterPanel, Text("Service_GUI_Technische_Parameter"), technik);

            // Service-Bereich: Kopf, Reiter, Knöpfe
            PWMTab.Content = Rollbar(ServiceGrid);
            VariablenTab.Content = Rollbar(ServiceGridCust);
            TechnikTab.Content = Rollbar(TechnischeParameterPanel);
            TabControl reiter = new TabControl();
            reiter.Items.Add(PWMTab);
            reiter.Items.Add(VariablenTab);
            reiter.Items.Add(TechnikTab);

            DeviceDownloadService.Content = Reihe(DownloadIconService, Text("DownloadTooltip"));
            DeviceUploadService.Content = Reihe(UploadIconService, Text("UploadTooltip"));
            SaveFileService.Content = Reihe(SaveFileIconService, Text("SaveTooltip"));
            LoadFileService.Content = Reihe(LoadFileIconService, Text("LoadTooltip"));

            Andocken(ServicePanel, Dock.Top, Reihe(ParameterGeladen, ParameterArt, ParameterPfad));
            Andocken(ServicePanel, Dock.Bottom, Reihe(DeviceDownloadService, DeviceUploadService, SaveFileService, LoadFileService, ServicePinClear, SaveServiceConfig,
                L_Betriebsstunden_Service, L_Dateipfad_Service, L_Dateipfad_Datum_Service));
            Andocken(ServicePanel, Dock.Bottom, Text("Notice_Label_Text"));
            ServicePanel.Children.Add(reiter);

            // Hilfe-Anzeige, Fortschritt und Debug-Ausgabe unten
            TooltipBox.Height = 120;
            ProgressIndicator.Maximum = 1;
            DebugDisplay.IsReadOnly = true;
            DebugDisplay.AcceptsReturn = true;
            DebugDisplay.TextWrapping = TextWrapping.Wrap;
            DebugDisplay.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            DockPanel debug = new DockPanel { Height = 90 };
            Andocken(debug, Dock.Left, Fuellen(new StackPanel(), SaveDebugLog, ClearDebugLog));
            debug.Children.Add(DebugDisplay);

            // Fensterinhalt: Kunden- und Service-Bereich liegen übereinander, GUI_Toggle schaltet
            // über Breite und Sichtbarkeit um
            DockPanel wurzel = new DockPanel();
            Andocken(wurzel, Dock.Top, kopfzeile);
            Andocken(wurzel, Dock.Bottom, debug);
            Andocken(wurzel, Dock.Bottom, ProgressIndicator);
            Andocken(wurzel, Dock.Bottom, TooltipBox);
            wurzel.Children.Add(Fuellen(new Grid(), CustomerGrid, ServicePanel));
            Content = wurzel;

            // Startzustand: Service-Bereich zu, freischaltbare Elemente verborgen, Layout für PARAM_ID 2
            ServicePanel.Visibility = Visibility.Hidden;
            SaveServiceConfig.Visibility = Visibility.Hidden;
            TechnikTab.Visibility = Visibility.Collapsed;
            P106_4.Visibility = P106_5.Visibility = Visibility.Collapsed;
            P106_4_Service.Visibility = P106_5_Service.Visibility = Visibility.Collapsed;
            LanguageSelector.Visibility = Visibility.Hidden;
            Hide_ProgressIndicator();
            PIN_Toggle();
            Ba_V2.Visibility = Visibility.Hidden;
            Ba_Service_V2.Visibility = Visibility.Hidden;
            DeviceLockCustomer.Visibility = Visibility.Hidden;

            TaskbarItemInfo = tbio;
            Load_Images();
            BenannteElementeVerbinden();
        }

        /// <summary>
        /// Bindet den Text eines Elements an eine Eigenschaft des LanguageSet.
        /// </summary>
        private static void TextBinden(FrameworkElement element, string eigenschaft)
        {
            // TextBlocks bind Text, and every other element binds Content, which suits Label,
            // Button, RadioButton and CheckBox. The string path resolves against the inherited
            // DataContext, so the text appears only once the element sits in the window's tree.
            element.SetBinding(element is TextBlock ? TextBlock.TextProperty : ContentControl.ContentProperty, eigenschaft);
        }

        /// <summary>
        /// Neuer TextBlock mit einem Text aus dem LanguageSet (für Beschriftungen ohne eigenes Feld).
        /// </summary>
        private static TextBlock Text(string eigenschaft)
        {
            // The margin and vertical centring let these captions line up in rows beside controls.
            TextBlock text = new TextBlock { Margin = new Thickness(4, 2, 4, 2), VerticalAlignment = VerticalAlignment.Center };
            TextBinden(text, eigenschaft);
            return text;
        }

        /// <summary>
        /// Zeigt den aktuellen Wert eines Schiebereglers als Zahl.
        /// </summary>
        private static TextBlock Wert(Slider regler)
        {
            TextBlock text = new TextBlock { Margin = new Thickness(4, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center };
            // Binds to the slider itself through Source, not to the DataContext. StringFormat "0"
            // rounds, so a Value of 7.6 would show "8".
            text.SetBinding(TextBlock.TextProperty, new Binding("Value") { Source = regler, StringFormat = "0" });
            return text;
        }

        /// <summary>
        /// Returns the same panel typed as T, which lets calls nest: Fuellen(Ba_V2, …) both fills
        /// Ba_V2 and passes it on as a StackPanel.
        /// </summary>
        private static T Fuellen<T>(T panel, params UIElement[] elemente) where T : Panel
        {
            // WPF throws InvalidOperationException when an element that already has a parent is
            // added, so each element may be passed only once across all calls.
            foreach (UIElement element in elemente) panel.Children.Add(element);
            return panel;
        }

        /// <summary>
        /// Elemente nebeneinander, senkrecht mittig.
        /// </summary>
        private static StackPanel Reihe(params FrameworkElement[] elemente)
        {
            // Sets VerticalAlignment to Center on every element passed in, overwriting any
            // alignment it had before; a null element throws here.
            foreach (FrameworkElement element in elemente) element.VerticalAlignment = VerticalAlignment.Center;
            return Fuellen(new StackPanel { Orientation = Orientation.Horizontal }, elemente);
        }

        /// <summary>
        /// Einstellungsgruppe: Überschrift (fett) und ihre Zeilen untereinander.
        /// </summary>
        private static StackPanel Gruppe(params UIElement[] elemente)
        {
            // Needs at least one element, since elemente[0] is read. Only a TextBlock heading is
            // made bold; a Label heading stays normal.
            if (elemente[0] is TextBlock ueberschrift) ueberschrift.FontWeight = FontWeights.Bold;
            // The wider right margin of 12 is the gap between neighbouring columns.
            return Fuellen(new StackPanel { Margin = new Thickness(6, 4, 12, 8) }, elemente);
        }

        private static void Andocken(DockPanel panel, Dock seite, UIElement element)
        {
            // Parts docked to the same side stack outward in call order. A DockPanel's last child
            // fills the remaining space by default, so docked parts must be added before the
            // filling content. For example, wurzel docks debug, then ProgressIndicator, then
            // TooltipBox at the bottom, so debug is lowest.
            DockPanel.SetDock(element, seite);
            panel.Children.Add(element);
        }

        private static ScrollViewer Rollbar(UIElement inhalt)
        {
            // Each scroll bar appears only when the content overflows in that direction.
            return new ScrollViewer { Content = inhalt, HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        }

        /// <summary>
        /// Setzt Elemente in eine Zeile eines Grid, Spalte für Spalte (null lässt eine Spalte frei).
        /// </summary>
        private static void Zeile(Grid gitter, int zeile, params UIElement[] spalten)
        {
            while (gitter.RowDefinitions.Count <= zeile) gitter.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            while (gitter.ColumnDefinitions.Count < spalten.Length) gitter.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            // By now the grid has at least zeile+1 rows and spalten.Length columns, all Auto. For
            // example, Zeile(technik, 1, …four items) on a fresh grid grows it to two rows and
            // four columns. Columns are never removed, so a shorter row leaves later columns
            // empty.
            for (int spalte = 0; spalte < spalten.Length; spalte++)
            {
                // A null keeps its column index, so later elements still land in their own column:
                // (null, null, null, Abluftgeraete_Zuluft) puts the label in column 3.
                if (spalten[spalte] == null) continue;
                Grid.SetRow(spalten[spalte], zeile);
                Grid.SetColumn(spalten[spalte], spalte);
                // Rows 5 and 6 are each filled by two calls: the first adds the spanning label,
                // and the second adds the grids that draw over it.
                gitter.Children.Add(spalten[spalte]);
            }
        }

        /// <summary>
        /// Füllt die Stufenauswahl des externen Kontakts: jeder Eintrag zeigt seinen Text und
        /// seinen Werkseinstellungs-Stern.
        /// </summary>
        private static void StufenFuellen(ComboBox auswahl, ComboBoxItem[] eintraege, TextBlock[] sterne)
        {
            // Entry i always takes key i, so the customer list with four entries uses the first
            // four keys and the service list uses all six. Passing more than six entries, or fewer
            // stars than entries, indexes beyond an array and throws.
            string[] texte = { "Funktion_Externer_Kontakt_LS_ben_Text", "Funktion_Externer_Kontakt_LS_1_Text", "Funktion_Externer_Kontakt_LS_2_Text",
                "Funktion_Externer_Kontakt_LS_3_Text", "Funktion_Externer_Kontakt_LS_4_Text", "Funktion_Externer_Kontakt_LS_5_Text" };
            for (int i = 0; i < eintraege.Length; i++)
            {
                // Each entry shows its text and its star side by side; the star stays hidden, as
                // the naming loop left it, until something shows it.
                eintraege[i].Content = Reihe(Text(texte[i]), sterne[i]);
                // Items are added in index order, so SelectedIndex equals the position of the
                // entry's key in the list above.
                auswahl.Items.Add(eintraege[i]);
            }
        }

        #endregion

        /// <summary>
        /// Verbindet die Bedienelemente der Oberfläche mit ihren Ereignisbehandlungen.
        /// </summary>
        private void BenannteElementeVerbinden()
        {
            // Each += adds another subscription, so running this method twice would make every
            // handler fire twice per event; InitializeComponent calls it once, as its last step.
            SaveDebugLog.Click += DebugLog_Speichern_Click;
            ClearDebugLog.Click += DebugLog_Loeschen_Click;
            LanguageSelector.SelectionChanged += Sprache_SelectionChanged;
            LanguageSelector.MouseLeave += LanguageSelector_MouseLeave;
            Bt_Beenden.Click += Beenden_Click;
            Bt_Werkseinstellung.Click += Werkseinstellung_Customer_Click;
            SaveServiceConfig.Click += ServiceConfig_Uebernehmen;
            Bt_Betriebsstunden.Click += Betriebsstunden_Customer_Click;

            // The customer bottom row's read, write, lock/unlock, save and load buttons each get a
            // customer-side handler.
            DeviceDownloadCustomer.Click += Bedienteil_Lesen_Customer_Click;
            DeviceUploadCustomer.Click += Bedienteil_Schreiben_Customer_Click;
            LockIcon.Click += Bedienteil_Sperren_Customer_Click;
            // Same handler as LockIcon, which receives the pressed button as sender.
            UnlockIcon.Click += Bedienteil_Sperren_Customer_Click;
            SaveFile.Click += Datei_Schreiben_Customer_Click;
            LoadFile.Click += Datei_Lesen_Customer_Click;

            // The service buttons use separate _Service handlers, not the customer ones.
            DeviceDownloadService.Click += Bedienteil_Lesen_Service_Click;
            DeviceUploadService.Click += Bedienteil_Schreiben_Service_Click;
            ServicePinClear.Click += ServicePin_Clear;
            SaveFileService.Click += Datei_Schreiben_Service_Click;
            LoadFileService.Click += Datei_Lesen_Service_Click;

            // Die Verhältnis-Auswahl im Service-Bereich zeigt die passenden Felder der PWM-Tabelle.
            P050_1_1_Service.Checked += P050_Service_Checked;
            // Only the service-side P050 buttons are wired; the customer P050 buttons get no
            // Checked handler here.
            P050_1_2_Service.Checked += P050_Service_Checked;
            P050_2_3_Service.Checked += P050_Service_Checked;
            P050_3_4_Service.Checked += P050_Service_Checked;
            P050_3_5_Service.Checked += P050_Service_Checked;

            // Info-Symbole zeigen beim Darüberfahren ihren Tooltip-Text an.
            Image[] infoSymbole =
            {
                IconAufteilungsverhaeltnis1, IconAufteilungsverhaeltnis2, IconAufteilungsverhaeltnis3, IconAufteilungsverhaeltnis4, IconAufteilungsverhaeltnis5,
                IconFilterwechsel1, IconFilterwechsel2, IconFilterwechsel3, IconFilterwechsel4,
                IconLEDAnzeige1, IconLEDAnzeige2, IconLEDAnzeige3,
                IconMindestluefterstufe1, IconMindestluefterstufe2,
                IconZuluftEinstellung1, IconZuluftEinstellung2,
                IconFunktionBedienteil1, IconFunktionBedienteil2, IconFunktionBedienteil3, IconFunktionBedienteil4,
                IconFunktion2Bedienteil1, IconFunktion2Bedienteil2, IconFunktion2Bedienteil3, IconFunktion2Bedienteil4,
                IconFunktionenExternerKontakt1, IconFunktionenExternerKontakt2, IconFunktionenExternerKontakt3, IconFunktionenExternerKontakt4, IconFunktionenExternerKontakt5,
                IconStufenzuordnung1, IconStufenzuordnung2, IconStufenzuordnung3,
                IconFunktionSchlummerParty1, IconFunktionSchlummerParty2,
                IconKonfigurationLuefterstufen1, IconKonfigurationLuefterstufen2, IconKonfigurationLuefterstufen3, IconKonfigurationLuefterstufen4, IconKonfigurationLuefterstufen5,
                IconAufteilungsverhaeltnisService1, IconAufteilungsverhaeltnisService2, IconAufteilungsverhaeltnisService3, IconAufteilungsverhaeltnisService4, IconAufteilungsverhaeltnisService5,
                IconFilterwechselService1, IconFilterwechselService2, IconFilterwechselService3, IconFilterwechselService4,
                IconLEDAnzeigeService1, IconLEDAnzeigeService2, IconLEDAnzeigeService3,
                IconMindestluefterstufeService1, IconMindestluefterstufeService2,
                IconZuluftEinstellungService1, IconZuluftEinstellungService2,
                IconFunktionBedienteilService1, IconFunktionBedienteilService2, IconFunktionBedienteilService3, IconFunktionBedienteilService4,
                IconFunktion2Bedienteil1_Service, IconFunktion2Bedienteil2_Service, IconFunktion2Bedienteil3_Service, IconFunktion2Bedienteil4_Service,
                IconFunktionenExternerKontaktService1, IconFunktionenExternerKontaktService2, IconFunktionenExternerKontakt3_Service, IconFunktionenExternerKontaktService4, IconFunktionenExternerKontaktService5,
                IconFunktionSchlummerParty1_Service, IconFunktionSchlummerParty2_Service,
                IconStufenzuordnungService1, IconStufenzuordnungService2, IconStufenzuordnungService3,
                IconTechnischeParameter1, IconTechnischeParameter2, IconTechnischeParameter3, IconTechnischeParameter4, IconTechnischeParameter5
            };

            // Only MouseEnter is subscribed, once per icon.
            foreach (Image symbol in infoSymbole)
            {
                // The handler receives the icon as sender, and the Name set by the naming loop
                // identifies it.
                symbol.MouseEnter += InfoIcon_Hover;
            }
        }
    }
}
