/*
 * Wraps data for export, lets users save, store or mail it, and adds grid helpers for fonts, row
 * heights, selection vetoing and cell coloring. EksportViewModel's Konfiguruj takes the incoming
 * Parameter and turns it into Dane: it converts a COM record set, unpacks an EksportDane, or
 * passes any other value through as is. Its commands then export that data through
 * _ExportListService, to a chosen file, to an xlsx byte array written through _EksportXlsDB, or to
 * a mail attachment. XtraGridUtils<T> hooks one GridView's selection, cell-draw and paint events,
 * and PickViewModel is an abstract base for pick views.
 */
namespace ixroRa.WinApplication.Framework
{
	/// <summary>
	/// Acts as a bindable list source: ContainsListCollection is false, so binding treats the
	/// result of GetList, which is Dane itself, as the list. Tabela carries the table name that
	/// EksportViewModel copies into TabelaRaportu.
	/// </summary>
	public class EksportDane : System.ComponentModel.IListSource
	{
		public System.Collections.IList Dane
		{
			get;
			set;
		}
		
		public string Tabela
		{
			get;
			set;
		}
		
		public System.Nullable<bool> ColumnHeaderAutoHeight
		{
			get;
			set;
		}
		
		bool System.ComponentModel.IListSource.ContainsListCollection
		{
			get
			{
				return false;
			}
		}
		
		System.Collections.IList System.ComponentModel.IListSource.GetList()
		{
			return Dane;
		}
	}
}
namespace ixroRa.WinApplication.Framework
{
	[DevExpress.Mvvm.DataAnnotations.POCOViewModelAttribute()]
	public class EksportViewModel : BaseViewModel
	{
		public EksportViewModel()
		{
			// Xlsx is the starting format, so Wyslij works even if nothing sets Format.
			Format = DevExpress.XtraPrinting.ExportTarget.Xlsx;
		}
		
		/// <summary>
		/// Virtual so a subclass can convert the COM value differently; the result becomes Dane.
		/// </summary>
		protected virtual object DaneCOM(ParameterCOM parameterCOM)
		{
			return ixroRa.Common.Utils.COMObslugaDB.ADODBRecordSetToDataTable(parameterCOM.Value);
		}
		
		[DevExpress.Mvvm.DataAnnotations.CommandAttribute(false)]
		protected override void Konfiguruj()
		{
			_SaveFileDialogService.Filter = ixroRa.Common.Framework.FileNameFilterString.Excel;
			// The checks run in a fixed order: ParameterCOM first, then EksportDane, then the raw
			// parameter. Only the EksportDane path sets TabelaRaportu, which ZapiszDB needs.
			object parametr = Parameter;
			ParameterCOM parameterCOM = parametr as ParameterCOM;
			if (parameterCOM != null)
			{
				// Busy is shown while the record set is converted and is cleared in finally, even
				// if the conversion throws.
				IsBusy = true;
				try
				{
					Dane = DaneCOM(parameterCOM);
				}
				finally
				{
					IsBusy = false;
				}
				return;
			}
			EksportDane eksportDane = parametr as EksportDane;
			if (eksportDane != null)
			{
				Dane = eksportDane.Dane;
				TabelaRaportu = eksportDane.Tabela;
				return;
			}
			Dane = Parameter;
		}
		
		[DevExpress.Mvvm.DataAnnotations.CommandAttribute()]
		public void Zapisz()
		{
			// The export runs only when the dialog returns true, so a cancelled dialog writes
			// nothing.
			if (DevExpress.Mvvm.SaveFileDialogServiceExtensions.ShowDialog(_SaveFileDialogService, null, null))
			{
				_ExportListService.Export(_SaveFileDialogService.File);
			}
		}
		
		[DevExpress.Mvvm.DataAnnotations.CommandAttribute()]
		public void ZapiszDB()
		{
			// A blank table name means there is no database target, so the user gets a notice
			// instead.
			if (string.IsNullOrWhiteSpace(TabelaRaportu))
			{
				DravodorMessageBoxServiceExtensions.ShowInformation(_MessageBoxService, "Zapis do bazy nie jest obsługiwany.");
				return;
			}
			string opis = string.Empty;
			// The export and the save happen only if the description prompt returns true.
			if (_InputBoxService.GetText("Opis:", ref opis, 1, 256))
			{
				byte[] plik;
				using (System.IO.MemoryStream strumien = new System.IO.MemoryStream())
				{
					// Always exports Xlsx here, whatever Format holds, and copies the stream into
					// a byte array before the busy state starts.
					_ExportListService.Export(DevExpress.XtraPrinting.ExportTarget.Xlsx, strumien);
					strumien.Position = 0L;
					plik = strumien.ToArray();
				}
				IsBusy = true;
				try
				{
					// The busy flag covers only the database call and is reset in finally if Dodaj
					// throws.
					_EksportXlsDB.Dodaj(TabelaRaportu, opis, plik);
				}
				finally
				{
					IsBusy = false;
				}
			}
		}
		
		[DevExpress.Mvvm.DataAnnotations.CommandAttribute()]
		public void Wyslij()
		{
			string rozszerzenie;
			// Maps the export target to the attachment extension. Xls, Xlsx and Csv are accepted,
			// and any other target throws before the message is built.
			switch (Format)
			{
				case DevExpress.XtraPrinting.ExportTarget.Xls:
					rozszerzenie = "xls";
					break;
				case DevExpress.XtraPrinting.ExportTarget.Xlsx:
					rozszerzenie = "xlsx";
					break;
				case DevExpress.XtraPrinting.ExportTarget.Csv:
					rozszerzenie = "csv";
					break;
				default:
					throw new System.ApplicationException("Nieobsługiwany format.");
			}
			System.Net.Mail.MailMessage wiadomosc = new System.Net.Mail.MailMessage()
			{
				Subject = "Eksport danych",
				Body = "W załączniku znajduje się plik w formacie " + rozszerzenie + "."
			};
			if (!string.IsNullOrWhiteSpace(ParametryST.EMailUzytkownika))
			{
				// An address that MailAddressCollection.Add cannot parse throws. The recipient
				// list is then cleared, so the message opens with no recipient instead of failing.
				try
				{
					wiadomosc.To.Add(ParametryST.EMailUzytkownika);
				}
				catch
				{
					wiadomosc.To.Clear();
				}
			}
			// Spaces, dashes and colons from the date-time format are replaced so the name is
			// usable as a file name, giving for instance ixroRa_<date>_<time>.xlsx.
			string nazwaPliku = System.DateTime.Now.ToString(ixroRa.Common.Utils.FormatST.FORMAT_DATA_CZAS);
			nazwaPliku = nazwaPliku.Replace(' ', '_');
			nazwaPliku = nazwaPliku.Replace('-', '_');
			nazwaPliku = nazwaPliku.Replace(':', '_');
			nazwaPliku = "ixroRa_" + nazwaPliku + "." + rozszerzenie;
			// The stream is rewound after export so the attachment reads the data from its start.
			System.IO.MemoryStream strumien = new System.IO.MemoryStream();
			_ExportListService.Export(Format, strumien);
			strumien.Position = 0L;
			wiadomosc.Attachments.Add(new System.Net.Mail.Attachment(strumien, nazwaPliku));
			// The message is passed as the window's parameter with this view model as parent.
			WindowService.Show("Framework.Form_MailMessage", null, wiadomosc, this);
		}
		
		/// <summary>
		/// These getters are not meant to run as written. The DevExpress POCO generator overrides
		/// virtual properties marked ServiceProperty to return the registered service; on a plain
		/// instance they throw.
		/// </summary>
		[DevExpress.Mvvm.DataAnnotations.ServicePropertyAttribute()]
		public virtual DevExpress.Mvvm.ISaveFileDialogService _SaveFileDialogService
		{
			get
			{
				throw new System.NotSupportedException();
			}
		}
		
		[DevExpress.Mvvm.DataAnnotations.ServicePropertyAttribute()]
		public virtual ixroRa.WinApplication.Framework.Services.IInputBoxService _InputBoxService
		{
			get
			{
				throw new System.NotSupportedException();
			}
		}
		
		[DevExpress.Mvvm.DataAnnotations.ServicePropertyAttribute()]
		public virtual ixroRa.WinApplication.Framework.Services.IExportListService _ExportListService
		{
			get
			{
				throw new System.NotSupportedException();
			}
		}
		
		[DevExpress.Mvvm.DataAnnotations.ServicePropertyAttribute()]
		public virtual ixroRa.WinApplication.Framework.DAL.IEksportXlsDB _EksportXlsDB
		{
			get
			{
				throw new System.NotSupportedException();
			}
		}
		
		public virtual object Dane
		{
			get;
			set;
		}
		
		public virtual string TabelaRaportu
		{
			get;
			set;
		}
		
		/// <summary>
		/// Subclasses may set the format but cannot read it back. Only Wyslij reads it.
		/// </summary>
		protected DevExpress.XtraPrinting.ExportTarget Format
		{
			private get;
			set;
		}
	}
}
namespace ixroRa.WinApplication.Framework
{
	public static class DXGridControlUtils
	{
		/// <summary>
		/// GridView derives from ColumnView, so a grid view gets both the per-column cell font and
		/// the row appearance font. Other column views get only the column fonts.
		/// </summary>
		public static void SetGridFont(DevExpress.XtraGrid.Views.Base.BaseView view, System.Drawing.Font font)
		{
			DevExpress.XtraGrid.Views.Base.ColumnView columnView = view as DevExpress.XtraGrid.Views.Base.ColumnView;
			if (columnView != null)
			{
				foreach (DevExpress.XtraGrid.Columns.GridColumn kolumna in columnView.Columns)
				{
					kolumna.AppearanceCell.Font = font;
				}
			}
			DevExpress.XtraGrid.Views.Grid.GridView gridView = view as DevExpress.XtraGrid.Views.Grid.GridView;
			if (gridView != null)
			{
				gridView.Appearance.Row.Font = font;
			}
		}
		
		public static void SetGridFont(DevExpress.XtraGrid.GridControl control, System.Drawing.Font font)
		{
			foreach (DevExpress.XtraGrid.Views.Base.BaseView widok in control.Views)
			{
				SetGridFont(widok, font);
			}
		}
		
		/// <summary>
		/// Meant as a master-row event handler: it copies the master's row font onto the detail
		/// view. It returns if that detail view does not exist yet for the given row and relation.
		/// </summary>
		public static void SetDetailViewGridFont(this object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			if (gridView != null)
			{
				DevExpress.XtraGrid.Views.Base.BaseView widokSzczegolow = gridView.GetDetailView(e.RowHandle, e.RelationIndex);
				if (widokSzczegolow == null)
				{
					return;
				}
				SetGridFont(widokSzczegolow, gridView.Appearance.Row.Font);
			}
		}
		
		public static int GetColumnRowHeight(DevExpress.XtraGrid.Views.Grid.GridView gv)
		{
			// Adds one pixel to the column header row height reported by the view info.
			return (gv.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo).ColumnRowHeight + 1;
		}
		
		public static int GetRowHeight(DevExpress.XtraGrid.Views.Grid.GridView gv, int rowHandle)
		{
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo = gv.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
			// RowsInfo holds only rows that are currently laid out. For a scrolled-off row the
			// method falls back to MinRowHeight + 1, for example 17 when the minimum is 16.
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowInfo rowInfo = viewInfo.RowsInfo.FindRow(rowHandle);
			if (rowInfo != null)
			{
				return rowInfo.Bounds.Height;
			}
			return viewInfo.MinRowHeight + 1;
		}
	}
}
namespace ixroRa.WinApplication.Framework
{
	public class XtraGridUtils<T> where T : class
	{
		/// <summary>
		/// Bit masks tested against a grid cell's State. For the selected mask any set bit counts,
		/// while for the active-cell mask every bit must be set.
		/// </summary>
		private const int StanZaznaczenia = 2;
		
		private const int StanAktywnejKomorki = 268;
		
		private System.Drawing.Color _ColorDbg;
		
		/// <summary>
		/// Re-entrancy guard: UnselectRow raises SelectionChanged again, and the flag makes that
		/// nested call return at once.
		/// </summary>
		private bool zmianaZaznaczenia;
		
		public event System.Func<T, bool> CanSelect;
		
		public event System.Action<DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs> DrawCell;
		
		public XtraGridUtils(DevExpress.XtraGrid.Views.Grid.GridView view, System.Drawing.Color colorDbg)
		{
			// With a null view no handler is attached and _ColorDbg keeps its default value.
			if (view != null)
			{
				_ColorDbg = colorDbg;
				view.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(SelectionChanged);
				view.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(CustomDrawCell);
				view.GridControl.Paint += new System.Windows.Forms.PaintEventHandler(GridControl_Paint);
			}
		}
		
		public XtraGridUtils(DevExpress.XtraGrid.Views.Grid.GridView view) : 
				this(view, System.Drawing.Color.FromArgb(255, 255, 230))
		{
		}
		
		public void SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			// Without a CanSelect subscriber every selection is allowed and nothing is vetoed.
			if (CanSelect == null)
			{
				return;
			}
			if (zmianaZaznaczenia)
			{
				return;
			}
			DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
			zmianaZaznaczenia = true;
			try
			{
				// A single added row is removed again if CanSelect rejects its row object.
				if (e.Action == System.ComponentModel.CollectionChangeAction.Add && !CanSelect((T)view.GetRow(e.ControllerRow)))
				{
					view.UnselectRow(e.ControllerRow);
				}
				// A Refresh action, such as a bulk selection, rechecks every selected row.
				// BeginSelection and EndSelection group the removals into one update.
				if (e.Action == System.ComponentModel.CollectionChangeAction.Refresh && view.SelectedRowsCount > 0)
				{
					view.BeginSelection();
					foreach (int wiersz in view.GetSelectedRows())
					{
						if (!CanSelect((T)view.GetRow(wiersz)))
						{
							view.UnselectRow(wiersz);
						}
					}
					view.EndSelection();
				}
			}
			finally
			{
				zmianaZaznaczenia = false;
			}
		}
		
		public void CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			int stan = (int)((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).State;
			// Order of precedence: in multi-select mode a selected cell gets teal and white,
			// otherwise an active cell gets system highlight colors, and any other cell gets
			// _ColorDbg as its background only.
			if (((DevExpress.XtraGrid.Views.Base.ColumnView)sender).OptionsSelection.MultiSelect && (stan & StanZaznaczenia) > 0)
			{
				e.Appearance.BackColor = System.Drawing.Color.Teal;
				e.Appearance.ForeColor = System.Drawing.Color.White;
			}
			else if ((stan & StanAktywnejKomorki) == StanAktywnejKomorki)
			{
				e.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
				e.Appearance.ForeColor = System.Drawing.SystemColors.HighlightText;
			}
			else
			{
				e.Appearance.BackColor = _ColorDbg;
			}
			// DrawCell runs after the default colors, so subscribers can override them per cell.
			if (DrawCell != null)
			{
				DrawCell(e);
			}
		}
		
		private void GridControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			DevExpress.XtraGrid.GridControl control = sender as DevExpress.XtraGrid.GridControl;
			if (control == null)
			{
				return;
			}
			DevExpress.XtraGrid.Views.Grid.GridView view = control.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
			if (view == null)
			{
				return;
			}
			int wiersz = view.FocusedRowHandle;
			// Group rows and other non-data handles get no outline.
			if (!view.IsDataRow(wiersz))
			{
				return;
			}
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowInfo rowInfo = (view.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo).GetGridRowInfo(wiersz);
			if (rowInfo != null)
			{
				System.Drawing.Rectangle obszar = rowInfo.DataBounds;
				// DrawRectangle paints the right and bottom edges one pixel past Width and Height,
				// so the rectangle is shrunk to stay within the row. For example, DataBounds of
				// 100×20 is drawn as 99×18.
				obszar.Height -= 2;
				obszar.Width -= 1;
				e.Graphics.DrawRectangle(System.Drawing.Pens.Red, obszar);
			}
		}
	}
}
namespace ixroRa.WinApplication.Framework
{
	/// <summary>
	/// Base for views that pick an entity: subclasses supply the select and delete commands and the
	/// entity type, and SelectedObj holds the current choice.
	/// </summary>
	public abstract class PickViewModel : BaseViewModel
	{
		protected PickViewModel()
		{
		}
		
		[DevExpress.Mvvm.DataAnnotations.CommandAttribute()]
		public abstract void SelectEntity();
		
		[DevExpress.Mvvm.DataAnnotations.CommandAttribute()]
		public abstract void DeleteEntity();
		
		/// <summary>
		/// Marked Command(false), so no command is generated for this method; it is only called
		/// from code.
		/// </summary>
		[DevExpress.Mvvm.DataAnnotations.CommandAttribute(false)]
		internal abstract System.Type GetEntityType();
		
		public virtual object SelectedObj
		{
			get;
			set;
		}
	}
}
