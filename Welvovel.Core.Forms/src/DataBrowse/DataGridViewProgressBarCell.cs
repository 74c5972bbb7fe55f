/*
 * Draws a numeric cell value as a bar whose length shows where the value sits between a minimum
 * and a maximum, with the percentage or the value written over it. GetFormattedValue gives the
 * base image cell a blank 1×1 bitmap, so the base class never has to turn the number into an
 * image. Paint first has the base class draw everything except the content foreground, then draws
 * the bar and text on top. The range, colour and display style are per-cell fields that are read
 * each time the cell is painted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Welvovel.Core.Forms.DataBrowse
{
	public class DataGridViewProgressBarCell : DataGridViewImageCell
	{
	    /// <summary>
	    /// Builds the placeholder bitmap once, and every instance of this cell shares it.
	    /// </summary>
	    static DataGridViewProgressBarCell()
	    {
	        emptyImage = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
	    }

		private static Image emptyImage;
		
		/// <summary>
		/// With the default range of 0 to 100, the value and its percentage are the same number.
		/// </summary>
		private float _MinValue = 0;
		private float _MaxValue = 100;
		private System.Drawing.Color _ProgressColor = Color.Cyan;
		private DataGridViewProgressBarDisplayStyle _DisplayStyle = DataGridViewProgressBarDisplayStyle.ProgressPercent;
		
		public DataGridViewProgressBarCell()
		{
		    // Paint still reads the value through its text as a float, so any value whose ToString
		    // parses as a float is drawn.
		    this.ValueType = typeof(int);
		}
		
		protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
		{
		    // Every value, whatever it is, formats to the same shared placeholder image, so no
		    // image conversion of the number is attempted.
		    return emptyImage;
		}
		
		public float MinValue
		{
			get { return _MinValue; }
			set { _MinValue = value; }
		}
		
		public float MaxValue
		{
			get { return _MaxValue; }
			set { _MaxValue = value; }
		}
		
		public System.Drawing.Color ProgressColor
		{
			get { return _ProgressColor; }
			set { _ProgressColor = value; }
		}
	
		public DataGridViewProgressBarDisplayStyle DisplayStyle
		{
			get { return _DisplayStyle; }
			set { _DisplayStyle = value; }
		}

		protected override void Paint(
		    Graphics g, 
		    Rectangle clipBounds, 
		    Rectangle cellBounds, 
		    int rowIndex, 
		    DataGridViewElementStates cellState, 
		    object value, 
		    object formattedValue, 
		    string errorText,
		    DataGridViewCellStyle cellStyle, 
		    DataGridViewAdvancedBorderStyle advancedBorderStyle, 
            DataGridViewPaintParts paintParts)
		{

		    try
            {
				// A null or non-numeric value throws here, and the catch then paints only the
				// background, border and selection.
				float currentValue = float.Parse(value.ToString());
            	
				//Need to check for divide by zero.
	    		float percentage = ((_MaxValue - _MinValue) == 0) ? 0 : (currentValue - _MinValue)*100 / (_MaxValue - _MinValue);

                Brush backColorBrush = new SolidBrush(cellStyle.BackColor);
			    Brush foreColorBrush = new SolidBrush(cellStyle.ForeColor);

				// Removing ContentForeground keeps the placeholder image from being drawn, while
				// the background, border and selection still appear beneath the bar.
				base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, value , formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);

				// The bar is drawn only when the percentage is positive. For example, Min 0, Max
				// 200 and value 50 give 25, while a zero-width range gives 0 and falls to the else
				// branch.
				if(percentage > 0)
				{
					// The bar is inset 2 pixels from the top-left corner, and its width is the
					// percentage share of the full cell width minus 4. For example, a 100-pixel
					// cell at 25% gets a 21-pixel bar that is cell height minus 4 tall.
					g.FillRectangle(
						new SolidBrush(_ProgressColor), 
						cellBounds.X + 2, cellBounds.Y + 2, 
						System.Convert.ToInt32((percentage / 100) * (cellBounds.Width) - 4),
						cellBounds.Height - 4);
					
					// With a bar present, the text is always in the cell's fore colour, rounded to
					// two decimals, and placed 5 pixels left of the horizontal centre and 2 pixels
					// below the top.
					switch (_DisplayStyle)
					{
						case DataGridViewProgressBarDisplayStyle.ProgressPercent:	
						g.DrawString(string.Format("{0:N2}%", Math.Round(percentage, 2)), cellStyle.Font,
							foreColorBrush, cellBounds.X + (cellBounds.Width) / 2 - 5,
							cellBounds.Y + 2);
						break;

						case DataGridViewProgressBarDisplayStyle.ProgressValue:	
						g.DrawString(string.Format("{0:N2}", Math.Round(currentValue, 2)), cellStyle.Font,
							foreColorBrush, cellBounds.X + (cellBounds.Width) / 2 - 5,
							cellBounds.Y + 2);
						break;
					}
				}
				else
				{
					// Without a bar, the number is written with plain ToString, not rounded, and
					// the grid's current row uses SelectionForeColor so the text matches the
					// selection highlight.
					switch (_DisplayStyle)
					{
						case DataGridViewProgressBarDisplayStyle.ProgressPercent:
						if(this.DataGridView.CurrentRow.Index == rowIndex)
							g.DrawString((percentage).ToString() + "%", cellStyle.Font,
								new SolidBrush(cellStyle.SelectionForeColor), cellBounds.X + (cellBounds.Width) / 2 - 5,
								cellBounds.Y + 2);
						else
							g.DrawString((percentage).ToString() + "%", cellStyle.Font,
								foreColorBrush, cellBounds.X + (cellBounds.Width) / 2 - 5,
								cellBounds.Y + 2);
						break;
						
						case DataGridViewProgressBarDisplayStyle.ProgressValue:
						if(this.DataGridView.CurrentRow.Index == rowIndex)
							g.DrawString((currentValue).ToString() + "%", cellStyle.Font,
								new SolidBrush(cellStyle.SelectionForeColor), cellBounds.X + (cellBounds.Width) / 2 - 5,
								cellBounds.Y + 2);
						else
							g.DrawString((currentValue).ToString() + "%", cellStyle.Font,
								foreColorBrush, cellBounds.X + (cellBounds.Width) / 2 - 5,
								cellBounds.Y + 2);
						break;
					}
					
				}
            }
			catch(System.Exception)
			{
				// Установка на точку останова здесь для просмотра любых исключений.
				base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
			}
		}
	}
}
