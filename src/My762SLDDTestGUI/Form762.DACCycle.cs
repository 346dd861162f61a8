namespace My762SLDDTestGUI
{
	using System;
	using System.Windows.Forms;
	using TotalPhase;
	
	//------------------------------------------------------------------------------
	//
	//	Form762_TestGUI Class Definition
	//
	//------------------------------------------------------------------------------
	

	public partial class Form762 : System.Windows.Forms.Form 
	{
		/// <summary>
		/// Each tick runs one step of a four-step cycle kept in DACCycle: minimum, midpoint,
		/// maximum, then all outputs disabled. The step's values are loaded into the text boxes
		/// first, and all eight set handlers then send them. Each case sets the next DACCycle
		/// value, so the order of steps is fixed here.
		/// </summary>
		private void DACCycleTimer_Tick(object sender, EventArgs e)
		{
			int DeltaV, Minimum;
		
			switch (DACCycle)
			{
				// Every enable box is ticked before the values change, so the send that follows
				// goes out with all outputs enabled.
				case MIN:
					ADJ_DACAllEnableCheckBox.Checked = true;
					ADJ_DAC1EnableCheckBox.Checked = true;
					ADJ_DAC2EnableCheckBox.Checked = true;
					ADJ_DAC3EnableCheckBox.Checked = true;
					ADJ_DAC4EnableCheckBox.Checked = true;
					ADJ_DAC5EnableCheckBox.Checked = true;
					ADJ_DAC6EnableCheckBox.Checked = true;
					ADJ_DAC7EnableCheckBox.Checked = true;
					ADJ_DAC8EnableCheckBox.Checked = true;
			
					ADJ_DAC1ValueTextBox.Text = ADJ_DAC1MinimumTextBox.Text;
					ADJ_DAC2ValueTextBox.Text = ADJ_DAC2MinimumTextBox.Text;
					ADJ_DAC3ValueTextBox.Text = ADJ_DAC3MinimumTextBox.Text;
					ADJ_DAC4ValueTextBox.Text = ADJ_DAC4MinimumTextBox.Text;
					ADJ_DAC5ValueTextBox.Text = ADJ_DAC5MinimumTextBox.Text;
					ADJ_DAC6ValueTextBox.Text = ADJ_DAC6MinimumTextBox.Text;
					ADJ_DAC7ValueTextBox.Text = ADJ_DAC7MinimumTextBox.Text;
					ADJ_DAC8ValueTextBox.Text = ADJ_DAC8MinimumTextBox.Text;
			
					DACCycle = NOM;
					break;
			
				case NOM:
					ADJ_DACAllEnableCheckBox.Checked = true;
					ADJ_DAC1EnableCheckBox.Checked = true;
					ADJ_DAC2EnableCheckBox.Checked = true;
					ADJ_DAC3EnableCheckBox.Checked = true;
					ADJ_DAC4EnableCheckBox.Checked = true;
					ADJ_DAC5EnableCheckBox.Checked = true;
					ADJ_DAC6EnableCheckBox.Checked = true;
					ADJ_DAC7EnableCheckBox.Checked = true;
					ADJ_DAC8EnableCheckBox.Checked = true;
			
					// The cycle runs on raw values, so they are shown again if Show raw values was
					// cleared since: the minimum and maximum texts are then whole numbers.
					ADJ_ShowRawValuesCheckBox.Checked = true;
					// The base radio button decides how the minimum and maximum texts are parsed.
					// Switching base between ticks changes how the same digits are read.
					if(BASE_HexRadioButton.Checked)
					{
						Minimum = Int32.Parse(ADJ_DAC1MinimumTextBox.Text, System.Globalization.NumberStyles.HexNumber); 
						// This is the span from minimum to maximum, and the minimum plus half of it
						// is what gets written. For example, a minimum of 0x10 and a maximum of 0x30
						// give a span of 0x20, and 0x20 is written. If the maximum is below the
						// minimum, the span is negative.
						DeltaV  = Int32.Parse(ADJ_DAC1MaximumTextBox.Text, System.Globalization.NumberStyles.HexNumber) - Minimum; 
						// Integer division truncates toward zero, so an odd span loses its half
						// step: a span of 7 gives 3, and a span of -7 gives -3.
						DeltaV = Minimum + DeltaV / 2;
						// ToString gives a decimal string here, which Form762_ChangeToHexHelper
						// takes as input so that the box shows hex like its neighbours.
						ADJ_DAC1ValueTextBox.Text = Form762_ChangeToHexHelper(DeltaV.ToString());
						
						Minimum = Int32.Parse(ADJ_DAC2MinimumTextBox.Text, System.Globalization.NumberStyles.HexNumber); 
						DeltaV  = Int32.Parse(ADJ_DAC2MaximumTextBox.Text, System.Globalization.NumberStyles.HexNumber) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						ADJ_DAC2ValueTextBox.Text = Form762_ChangeToHexHelper(DeltaV.ToString());
						
						Minimum = Int32.Parse(ADJ_DAC3MinimumTextBox.Text, System.Globalization.NumberStyles.HexNumber); 
						DeltaV  = Int32.Parse(ADJ_DAC3MaximumTextBox.Text, System.Globalization.NumberStyles.HexNumber) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						ADJ_DAC3ValueTextBox.Text = Form762_ChangeToHexHelper(DeltaV.ToString());
						
						Minimum = Int32.Parse(ADJ_DAC4MinimumTextBox.Text, System.Globalization.NumberStyles.HexNumber); 
						DeltaV  = Int32.Parse(ADJ_DAC4MaximumTextBox.Text, System.Globalization.NumberStyles.HexNumber) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						ADJ_DAC4ValueTextBox.Text = Form762_ChangeToHexHelper(DeltaV.ToString()); 
						
						Minimum = Int32.Parse(ADJ_DAC5MinimumTextBox.Text, System.Globalization.NumberStyles.HexNumber); 
						DeltaV  = Int32.Parse(ADJ_DAC5MaximumTextBox.Text, System.Globalization.NumberStyles.HexNumber) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						ADJ_DAC5ValueTextBox.Text = Form762_ChangeToHexHelper(DeltaV.ToString());
						
						Minimum = Int32.Parse(ADJ_DAC6MinimumTextBox.Text, System.Globalization.NumberStyles.HexNumber); 
						DeltaV  = Int32.Parse(ADJ_DAC6MaximumTextBox.Text, System.Globalization.NumberStyles.HexNumber) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						ADJ_DAC6ValueTextBox.Text = Form762_ChangeToHexHelper(DeltaV.ToString());
						
						Minimum = Int32.Parse(ADJ_DAC7MinimumTextBox.Text, System.Globalization.NumberStyles.HexNumber); 
						DeltaV  = Int32.Parse(ADJ_DAC7MaximumTextBox.Text, System.Globalization.NumberStyles.HexNumber) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						ADJ_DAC7ValueTextBox.Text = Form762_ChangeToHexHelper(DeltaV.ToString());
						
						Minimum = Int32.Parse(ADJ_DAC8MinimumTextBox.Text, System.Globalization.NumberStyles.HexNumber); 
						DeltaV  = Int32.Parse(ADJ_DAC8MaximumTextBox.Text, System.Globalization.NumberStyles.HexNumber) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						ADJ_DAC8ValueTextBox.Text = Form762_ChangeToHexHelper(DeltaV.ToString());
					}else{
						// In decimal mode the same midpoint is computed.
						Minimum = Int32.Parse(ADJ_DAC1MinimumTextBox.Text, System.Globalization.NumberStyles.Integer); 
						DeltaV  = Int32.Parse(ADJ_DAC1MaximumTextBox.Text, System.Globalization.NumberStyles.Integer) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						// The text is written back as decimal, matching the entry base.
						ADJ_DAC1ValueTextBox.Text = DeltaV.ToString();
						
						Minimum = Int32.Parse(ADJ_DAC2MinimumTextBox.Text, System.Globalization.NumberStyles.Integer); 
						DeltaV  = Int32.Parse(ADJ_DAC2MaximumTextBox.Text, System.Globalization.NumberStyles.Integer) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						ADJ_DAC2ValueTextBox.Text = DeltaV.ToString();
						
						Minimum = Int32.Parse(ADJ_DAC3MinimumTextBox.Text, System.Globalization.NumberStyles.Integer); 
						DeltaV  = Int32.Parse(ADJ_DAC3MaximumTextBox.Text, System.Globalization.NumberStyles.Integer) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						ADJ_DAC3ValueTextBox.Text = DeltaV.ToString();
						
						Minimum = Int32.Parse(ADJ_DAC4MinimumTextBox.Text, System.Globalization.NumberStyles.Integer); 
						DeltaV  = Int32.Parse(ADJ_DAC4MaximumTextBox.Text, System.Globalization.NumberStyles.Integer) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						ADJ_DAC4ValueTextBox.Text = DeltaV.ToString();
						
						Minimum = Int32.Parse(ADJ_DAC5MinimumTextBox.Text, System.Globalization.NumberStyles.Integer); 
						DeltaV  = Int32.Parse(ADJ_DAC5MaximumTextBox.Text, System.Globalization.NumberStyles.Integer) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						ADJ_DAC5ValueTextBox.Text = DeltaV.ToString();
						
						Minimum = Int32.Parse(ADJ_DAC6MinimumTextBox.Text, System.Globalization.NumberStyles.Integer); 
						DeltaV  = Int32.Parse(ADJ_DAC6MaximumTextBox.Text, System.Globalization.NumberStyles.Integer) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						ADJ_DAC6ValueTextBox.Text = DeltaV.ToString();
						
						Minimum = Int32.Parse(ADJ_DAC7MinimumTextBox.Text, System.Globalization.NumberStyles.Integer); 
						DeltaV  = Int32.Parse(ADJ_DAC7MaximumTextBox.Text, System.Globalization.NumberStyles.Integer) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						ADJ_DAC7ValueTextBox.Text = DeltaV.ToString();
						
						Minimum = Int32.Parse(ADJ_DAC8MinimumTextBox.Text, System.Globalization.NumberStyles.Integer); 
						DeltaV  = Int32.Parse(ADJ_DAC8MaximumTextBox.Text, System.Globalization.NumberStyles.Integer) - Minimum; 
						DeltaV = Minimum + DeltaV / 2;
						ADJ_DAC8ValueTextBox.Text = DeltaV.ToString();
					}
					
					DACCycle = MAX;
					break;
			
				// The maximum texts are copied unparsed, so no exception can come from this step.
				case MAX:
					ADJ_DACAllEnableCheckBox.Checked = true;
					ADJ_DAC1EnableCheckBox.Checked = true;
					ADJ_DAC2EnableCheckBox.Checked = true;
					ADJ_DAC3EnableCheckBox.Checked = true;
					ADJ_DAC4EnableCheckBox.Checked = true;
					ADJ_DAC5EnableCheckBox.Checked = true;
					ADJ_DAC6EnableCheckBox.Checked = true;
					ADJ_DAC7EnableCheckBox.Checked = true;
					ADJ_DAC8EnableCheckBox.Checked = true;
			
					ADJ_DAC1ValueTextBox.Text = ADJ_DAC1MaximumTextBox.Text;
					ADJ_DAC2ValueTextBox.Text = ADJ_DAC2MaximumTextBox.Text;
					ADJ_DAC3ValueTextBox.Text = ADJ_DAC3MaximumTextBox.Text;
					ADJ_DAC4ValueTextBox.Text = ADJ_DAC4MaximumTextBox.Text;
					ADJ_DAC5ValueTextBox.Text = ADJ_DAC5MaximumTextBox.Text;
					ADJ_DAC6ValueTextBox.Text = ADJ_DAC6MaximumTextBox.Text;
					ADJ_DAC7ValueTextBox.Text = ADJ_DAC7MaximumTextBox.Text;
					ADJ_DAC8ValueTextBox.Text = ADJ_DAC8MaximumTextBox.Text;
			
					DACCycle = OFF;
					break;

				// Any DACCycle value other than MIN to MAX, including an uninitialised 0, lands here.
				// It switches every output off and restarts the cycle at 1.
				default:
				case OFF:
					ADJ_DACAllEnableCheckBox.Checked = false;
					ADJ_DAC1EnableCheckBox.Checked = false;
					ADJ_DAC2EnableCheckBox.Checked = false;
					ADJ_DAC3EnableCheckBox.Checked = false;
					ADJ_DAC4EnableCheckBox.Checked = false;
					ADJ_DAC5EnableCheckBox.Checked = false;
					ADJ_DAC6EnableCheckBox.Checked = false;
					ADJ_DAC7EnableCheckBox.Checked = false;
					ADJ_DAC8EnableCheckBox.Checked = false;
					DACCycle = MIN;
					break;
			}
			// UpdateUI stays false for the first seven sends and is set true only before the
			// eighth. Only the last send of each tick runs with UpdateUI true.
			UpdateUI = false;
			DACSetButton_Click(ADJ_SetDAC1Button, e);
			DACSetButton_Click(ADJ_SetDAC2Button, e);
			DACSetButton_Click(ADJ_SetDAC3Button, e);
			DACSetButton_Click(ADJ_SetDAC4Button, e);
			DACSetButton_Click(ADJ_SetDAC5Button, e);
			DACSetButton_Click(ADJ_SetDAC6Button, e);
			DACSetButton_Click(ADJ_SetDAC7Button, e);
			// This must stay before the DAC8 call and after the other seven. Moving it changes
			// which send runs with UpdateUI true, and leaving it out leaves UpdateUI false after
			// the tick.
			UpdateUI = true;
			DACSetButton_Click(ADJ_SetDAC8Button, e);
		}
	}
}
