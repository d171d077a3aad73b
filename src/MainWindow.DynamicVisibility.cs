/*
 * Hides a fixed grid of service-GUI controls and then, based on an integer ratio code, shows the
 * column group for the selected supply/exhaust phase ratio. Dynamic_Visibility first hides every
 * V_ZU_* and V_AB_* control, so each call starts from the same blank state whatever an earlier
 * ratio left visible. A switch on Ratio then sets the two ratio labels from the current language
 * set. It either shows V011 (ratio 1) or shows rows 2 to 5 of the matching column on both sides.
 * When ConfigLoadedService is true, it also enables V011 through V025 for ratio 1 and disables
 * them for ratios 2 to 5.
 */
using System.Windows;
using System.Windows.Controls;
using System.IO.Ports;
using System.Timers;
using CMControls;
using System.Xml.Serialization;
using System.Windows.Resources;
using CM_AUX;
namespace TELLEDOR
{
  /// <summary>
  /// Interaktionslogik für MainWindow.xaml
  /// </summary>
  public partial class MainWindow : Window
  {
     


     

    /// <summary>
    /// Dynamic Visibility für Service-GUI
    /// </summary>
    internal void Dynamic_Visibility(int Ratio)
    {

              //**********************************default unsichtbar**********************************

              //****************************************ZULUFT**************************************

              //**********************Vorperiode***************

              V_ZU_1_1_1.Visibility = Visibility.Hidden;
              // Hidden, unlike Collapsed, keeps each control's layout slot, so the surrounding
              // grid keeps its shape as columns come and go. This reset must run before the switch
              // below. Without it, moving from ratio 3 to ratio 2 would leave the _2_3 column
              // shown beside the _1_2 column.
              V_ZU_2_1_1.Visibility = Visibility.Hidden;
              V_ZU_3_1_1.Visibility = Visibility.Hidden;
              V_ZU_4_1_1.Visibility = Visibility.Hidden;
              V_ZU_5_1_1.Visibility = Visibility.Hidden;


              // The last two digits of each name pair with a ratio case: _1_2 belongs to case 2
              // (1:2), _2_3 to case 3, _3_4 to case 4 and _3_5 to case 5.
              V_ZU_1_1_2.Visibility = Visibility.Hidden;
              V_ZU_2_1_2.Visibility = Visibility.Hidden;
              V_ZU_3_1_2.Visibility = Visibility.Hidden;
              V_ZU_4_1_2.Visibility = Visibility.Hidden;
              V_ZU_5_1_2.Visibility = Visibility.Hidden;

              //**********************Hauptperiode***************
              V_ZU_1_2_3.Visibility = Visibility.Hidden;
              // Only case 3 turns this column back on, and only its rows 2 to 5.
              V_ZU_2_2_3.Visibility = Visibility.Hidden;
              V_ZU_3_2_3.Visibility = Visibility.Hidden;
              V_ZU_4_2_3.Visibility = Visibility.Hidden;
              V_ZU_5_2_3.Visibility = Visibility.Hidden;

              //********************Nachperiode*****************
              V_ZU_1_3_4.Visibility = Visibility.Hidden;
              // Only case 4 shows this column again.
              V_ZU_2_3_4.Visibility = Visibility.Hidden;
              V_ZU_3_3_4.Visibility = Visibility.Hidden;
              V_ZU_4_3_4.Visibility = Visibility.Hidden;
              V_ZU_5_3_4.Visibility = Visibility.Hidden;

              // Only case 5 shows this column again.
              V_ZU_1_3_5.Visibility = Visibility.Hidden;
              V_ZU_2_3_5.Visibility = Visibility.Hidden;
              V_ZU_3_3_5.Visibility = Visibility.Hidden;
              V_ZU_4_3_5.Visibility = Visibility.Hidden;
              V_ZU_5_3_5.Visibility = Visibility.Hidden;


              //**************************************END-ZULUFT************************************



              //*************************************ABLUFT*****************************************


              //**********************Vorperiode***************
              V_AB_1_1_1.Visibility = Visibility.Hidden;
              // The exhaust block mirrors the supply block name for name, and every case below
              // shows the same rows on both sides. The two blocks must stay in step when rows or
              // columns are added, or one side will show a column the other lacks.
              V_AB_2_1_1.Visibility = Visibility.Hidden;
              V_AB_3_1_1.Visibility = Visibility.Hidden;
              V_AB_4_1_1.Visibility = Visibility.Hidden;
              V_AB_5_1_1.Visibility = Visibility.Hidden;


              // This is the exhaust counterpart of the supply-side _1_2 column, and only case 2
              // shows it again.
              V_AB_1_1_2.Visibility = Visibility.Hidden;
              V_AB_2_1_2.Visibility = Visibility.Hidden;
              V_AB_3_1_2.Visibility = Visibility.Hidden;
              V_AB_4_1_2.Visibility = Visibility.Hidden;
              V_AB_5_1_2.Visibility = Visibility.Hidden;

              //**********************Hauptperiode***************
              V_AB_1_2_3.Visibility = Visibility.Hidden;
              // Only case 3 shows this column again, matching V_ZU_*_2_3.
              V_AB_2_2_3.Visibility = Visibility.Hidden;
              V_AB_3_2_3.Visibility = Visibility.Hidden;
              V_AB_4_2_3.Visibility = Visibility.Hidden;
              V_AB_5_2_3.Visibility = Visibility.Hidden;

              //********************Nachperiode*****************
              V_AB_1_3_4.Visibility = Visibility.Hidden;
              // Only case 4 shows this column again, matching V_ZU_*_3_4.
              V_AB_2_3_4.Visibility = Visibility.Hidden;
              V_AB_3_3_4.Visibility = Visibility.Hidden;
              V_AB_4_3_4.Visibility = Visibility.Hidden;
              V_AB_5_3_4.Visibility = Visibility.Hidden;

              // Only case 5 shows this column again, matching V_ZU_*_3_5.
              V_AB_1_3_5.Visibility = Visibility.Hidden;
              V_AB_2_3_5.Visibility = Visibility.Hidden;
              V_AB_3_3_5.Visibility = Visibility.Hidden;
              V_AB_4_3_5.Visibility = Visibility.Hidden;
              V_AB_5_3_5.Visibility = Visibility.Hidden;



              //*************************************END-ABLUFT**************************************




              //****************************************END-UNSICHTBAR ALL*********************************



              
              switch (Ratio)
              {
                  //1:1
                  case 1:
                      // The label texts are read from language._LanguageSet when the method runs,
                      // so they reflect whichever language set is active at that moment.
                      Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_11;
                      Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_11;
                      
                      // For 1:1 no V_ZU or V_AB column is shown. The _1_1 controls hidden above
                      // stay hidden in every case, and V011 is the only control this case makes
                      // visible.
                      V011.Visibility = Visibility.Visible;

                      // IsEnabled is changed only when ConfigLoadedService is true. Otherwise V011
                      // to V025 keep whatever enabled state they already had, in this case and in
                      // all the others.
                      if (ConfigLoadedService == true)
                      {
                         
                          // Ratio 1 is the only case that sets these ten controls to true; every
                          // other case sets the same ten to false.
                          V011.IsEnabled = true;
                          V012.IsEnabled = true;
                          V013.IsEnabled = true;
                          V014.IsEnabled = true;
                          V015.IsEnabled = true;
                          V021.IsEnabled = true;
                          V022.IsEnabled = true;
                          V023.IsEnabled = true;
                          V024.IsEnabled = true;
                          V025.IsEnabled = true;
                          
                      }

                      break;
                  //1:2
                  case 2:
                      // Case 2 shows the 1:2 label pair.
                      Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_12;
                      Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_12;
                      
                      // V011 is not part of the reset block above, so each non-1:1 case must hide
                      // it explicitly. After a ratio-1 call it would otherwise stay visible
                      // alongside the new column.
                      V011.Visibility = Visibility.Hidden;

                      // No case ever makes row 1 of a column visible, so only rows 2 to 5 appear.
                      // For ratio 2 these are V_ZU_2_1_2 through V_ZU_5_1_2.
                      V_ZU_2_1_2.Visibility = Visibility.Visible;
                      V_ZU_3_1_2.Visibility = Visibility.Visible;
                      V_ZU_4_1_2.Visibility = Visibility.Visible;
                      V_ZU_5_1_2.Visibility = Visibility.Visible;

                      // The same four rows are shown on the exhaust side, making eight visible
                      // column controls for this ratio.
                      V_AB_2_1_2.Visibility = Visibility.Visible;
                      V_AB_3_1_2.Visibility = Visibility.Visible;
                      V_AB_4_1_2.Visibility = Visibility.Visible;
                      V_AB_5_1_2.Visibility = Visibility.Visible;

                      // With a loaded configuration, the ten controls are disabled for any ratio
                      // other than 1:1.
                      if (ConfigLoadedService == true)
                      {
                         
                          // This list must match the one in case 1, or a control enabled there
                          // would stay enabled after switching to this ratio.
                          V011.IsEnabled = false;
                          V012.IsEnabled = false;
                          V013.IsEnabled = false;
                          V014.IsEnabled = false;
                          V015.IsEnabled = false;
                          V021.IsEnabled = false;
                          V022.IsEnabled = false;
                          V023.IsEnabled = false;
                          V024.IsEnabled = false;
                          V025.IsEnabled = false;
                          
                      }
                      break;
                  //2:3
                  case 3:
                      // Case 3 (2:3) follows the same steps as case 2, using the _2_3 column.
                      Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_23;
                      Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_23;
                      // This explicitly hides V011, as in case 2.
                      V011.Visibility = Visibility.Hidden;

                      // For Ratio 3 the visible set ends up as V_ZU_2_2_3 to V_ZU_5_2_3 plus
                      // V_AB_2_2_3 to V_AB_5_2_3. That is eight controls, all the others stay
                      // hidden.
                      V_ZU_2_2_3.Visibility = Visibility.Visible;
                      V_ZU_3_2_3.Visibility = Visibility.Visible;
                      V_ZU_4_2_3.Visibility = Visibility.Visible;
                      V_ZU_5_2_3.Visibility = Visibility.Visible;

                      V_AB_2_2_3.Visibility = Visibility.Visible;
                      V_AB_3_2_3.Visibility = Visibility.Visible;
                      V_AB_4_2_3.Visibility = Visibility.Visible;
                      V_AB_5_2_3.Visibility = Visibility.Visible;

                      // This is the same disable block as case 2, applied only when
                      // ConfigLoadedService is true.
                      if (ConfigLoadedService == true)
                      {
                          
                          V011.IsEnabled = false;
                          V012.IsEnabled = false;
                          V013.IsEnabled = false;
                          V014.IsEnabled = false;
                          V015.IsEnabled = false;
                          V021.IsEnabled = false;
                          V022.IsEnabled = false;
                          V023.IsEnabled = false;
                          V024.IsEnabled = false;
                          V025.IsEnabled = false;
                          
                      }

                      break;
                  //3:4
                  case 4:
                      // Case 4 (3:4) repeats the pattern with the _3_4 column and its label pair.
                      Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_34;
                      Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_34;
                      V011.Visibility = Visibility.Hidden;

                      // Rows 2 to 5 of the _3_4 column become visible, while row 1 stays hidden.
                      V_ZU_2_3_4.Visibility = Visibility.Visible;
                      V_ZU_3_3_4.Visibility = Visibility.Visible;
                      V_ZU_4_3_4.Visibility = Visibility.Visible;
                      V_ZU_5_3_4.Visibility = Visibility.Visible;

                      V_AB_2_3_4.Visibility = Visibility.Visible;
                      V_AB_3_3_4.Visibility = Visibility.Visible;
                      V_AB_4_3_4.Visibility = Visibility.Visible;
                      V_AB_5_3_4.Visibility = Visibility.Visible;

                      // This disables the ten controls under the same ConfigLoadedService
                      // condition as the other non-1:1 cases.
                      if (ConfigLoadedService == true)
                      {
                          
                          V011.IsEnabled = false;
                          V012.IsEnabled = false;
                          V013.IsEnabled = false;
                          V014.IsEnabled = false;
                          V015.IsEnabled = false;
                          V021.IsEnabled = false;
                          V022.IsEnabled = false;
                          V023.IsEnabled = false;
                          V024.IsEnabled = false;
                          V025.IsEnabled = false;
                         
                      }
                      break;
                 //3:5
                  case 5:
                      // Case 5 (3:5) repeats the pattern with the _3_5 column and its label pair.
                      Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_35;
                      Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_35;
                      V011.Visibility = Visibility.Hidden;

                      // Rows 2 to 5 of the _3_5 column become visible, while row 1 stays hidden.
                      V_ZU_2_3_5.Visibility = Visibility.Visible;
                      V_ZU_3_3_5.Visibility = Visibility.Visible;
                      V_ZU_4_3_5.Visibility = Visibility.Visible;
                      V_ZU_5_3_5.Visibility = Visibility.Visible;

                      V_AB_2_3_5.Visibility = Visibility.Visible;
                      V_AB_3_3_5.Visibility = Visibility.Visible;
                      V_AB_4_3_5.Visibility = Visibility.Visible;
                      V_AB_5_3_5.Visibility = Visibility.Visible;

                      // This disables the ten controls under the same condition as cases 2 to 4.
                      if (ConfigLoadedService == true)
                      {
                          
                          V011.IsEnabled = false;
                          V012.IsEnabled = false;
                          V013.IsEnabled = false;
                          V014.IsEnabled = false;
                          V015.IsEnabled = false;
                          V021.IsEnabled = false;
                          V022.IsEnabled = false;
                          V023.IsEnabled = false;
                          V024.IsEnabled = false;
                          V025.IsEnabled = false;
                      }
                      // A Ratio outside 1 to 5, such as 0, a negative value or 6, matches no case.
                      // After the reset all fifty column controls are hidden, while both labels,
                      // V011's visibility and the ten enabled flags keep their earlier values.
                      break;
              }
          }
  }
}
