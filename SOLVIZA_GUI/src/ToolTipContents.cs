/*
 * Builds fixed, ordered lists of Turkish tooltip strings, one list per table, plus one standalone
 * message. SetToolTipContents creates a fresh list for each table and then runs one filler per
 * list; each filler appends entries in a fixed order, so an entry's index is its position. Some
 * entries are literal labels. Others are range texts built by concatenating Min and Max values
 * read from a shared ParameterLimits instance. The constructor runs the whole build once.
 */
using System;
using System.Collections.Generic;

namespace SOLVIZA_GUI
{
	public class ToolTipContents
	{
		/// <summary>
		/// Created at the start of every rebuild and read by the fillers that build range texts, so
		/// it must exist before those fillers run.
		/// </summary>
		private SOLVIZA.Entities.ParameterLimits parameterLimits;
		public string InfoButtonsOfUpdateContent { get; set; }
		public List<string> CatchmentContents { get; set; }
		public List<string> CatchmentParametersContents { get; set; }
		public List<string> CatchmentInitialParametersContent { get; set; }
		public List<string> ElevationZonesContent { get; set; }
		public List<string> VegetationZonesContent { get; set; }
		public List<string> EVUsContent { get; set; }
		public List<string> LakeContent { get; set; }
		public List<string> EvaporationAverageContent { get; set; }
		public List<string> TemperatureAverageContent { get; set; }
		public List<string> PTWContent { get; set; }

		/// <summary>
		/// The properties are populated as soon as construction finishes; no separate
		/// initialisation call is needed.
		/// </summary>
		public ToolTipContents()
		{
			SetToolTipContents();
		}
         
        /// <summary>
        /// Assigns new lists rather than clearing the old ones, so a repeated call does not
        /// duplicate entries. A caller still holding a list from an earlier call keeps that old
        /// instance.
        /// </summary>
        public void SetToolTipContents()
		{
			// Must come before the fillers below, because several of them read limits from this
			// instance as they concatenate.
			parameterLimits = new SOLVIZA.Entities.ParameterLimits();
			CatchmentContents = new List<string>();
			CatchmentParametersContents = new List<string>();
			CatchmentInitialParametersContent = new List<string>();
			LakeContent = new List<string>();
			VegetationZonesContent = new List<string>();
			ElevationZonesContent = new List<string>();
			EVUsContent = new List<string>();
			EvaporationAverageContent = new List<string>();
			TemperatureAverageContent = new List<string>();
			PTWContent = new List<string>();
			// Each filler only appends to a list created just above, so this block must follow the
			// list creation. The fillers write to different lists, so their order among themselves
			// does not change any result.
			SetToolTipOfDtgCatchment();
			SetToolTipOfDtgCatchmentParameters();
			SetToolTipOfDtgCatchmentInitialParameters();
			SetToolTipOfDtgLake();
			SetToolTipOfDtgVegetationZones();
			SetToolTipOfDtgElevationZones();
			SetToolTipOfDtgEVUS();
			SetToolTipOfDtgEvaporationAverageContent();
			SetToolTipOfDtgTemperatureAverageContent();
			SetToolTipOfDtgPTW();
			SetToolTipOfInfoButtonsOfUpdateContent();
		}

		/// <summary>
		/// A single string rather than a list; Environment.NewLine splits it over two lines.
		/// </summary>
		private void SetToolTipOfInfoButtonsOfUpdateContent()
		{
			InfoButtonsOfUpdateContent = "Yapılan değişiklikleri veribanına kaydetmek için" + Environment.NewLine +
				"'Dosya' menüsünden 'Kaydet' menü ögesini kullanınız.";
		}

		private void SetToolTipOfDtgTemperatureAverageContent()
		{
			TemperatureAverageContent.Add("Ay Numaraları");
			TemperatureAverageContent.Add("Aylık Sıcaklık Ortalaması");
		}

		private void SetToolTipOfDtgEvaporationAverageContent()
		{
			EvaporationAverageContent.Add("Ay Numaraları");
			EvaporationAverageContent.Add("Aylık Buharlaşma Ortalaması");
		}

		/// <summary>
		/// Four entries. The last three share the same 0 to 1 range text and differ only in the
		/// direction named in their middle line.
		/// </summary>
		private void SetToolTipOfDtgEVUS()
		{
			EVUsContent.Add("Bölge numarası" + Environment.NewLine + " Yükseklik Bölge Numarası - Bitkisel Bölge Numarası");
			EVUsContent.Add("0 <= Alan <= 1"+Environment.NewLine + "Dogu ve batı yönlerine bakan bölgenin havza içindeki alanı."+Environment.NewLine+
				"Toplam havza alanı 1 birim kabul edilir.");
			EVUsContent.Add("0 <= Alan <= 1"+Environment.NewLine+"Güney yönüne bakan bölgenin havza içindeki alanı."+Environment.NewLine +
				"Toplam havza alanı 1 birim kabul edilir.");
			EVUsContent.Add("0 <= Alan <= 1"+Environment.NewLine+"Kuzey yönüne bakan bölgenin havza içindeki alanı."+Environment.NewLine +
				"Toplam havza alanı 1 birim kabul edilir.");
		}

		private void SetToolTipOfDtgElevationZones()
		{
			ElevationZonesContent.Add("Bölge Numarası");
			ElevationZonesContent.Add("Bölgenin yüksekliği");
		}

		/// <summary>
		/// Ten entries: a zone-number label followed by nine range texts. Each range text has the
		/// form "Min &lt;= NAME &lt;= Max", a newline, and a description. For example, limits of -2
		/// and 2 would give "-2 &lt;= TT &lt;= 2" followed by the description line.
		/// </summary>
		private void SetToolTipOfDtgVegetationZones()
		{
			VegetationZonesContent.Add("Bölge Numarası");
			VegetationZonesContent.Add(parameterLimits.TTMin + " <= TT <= " + parameterLimits.TTMax +Environment.NewLine+"Kar erime sıcaklığı");
			VegetationZonesContent.Add(parameterLimits.BETAMin +" <= BETA <= " +parameterLimits.BETAMax +Environment.NewLine +"Şekil Parametresi");
			VegetationZonesContent.Add(parameterLimits.FCMin + " <= FC <= " + parameterLimits.FCMax +Environment.NewLine+"Toprağın maksimum nem kapasitesi");
			VegetationZonesContent.Add(parameterLimits.LPMin + " <= LP <= " + parameterLimits.LPMax +Environment.NewLine+"Toprak Daimi Solma Noktası Katsayısı");
			VegetationZonesContent.Add(parameterLimits.SFCFMin +" <= SFCF <= " +parameterLimits.SFCFMax +Environment.NewLine+"Kar yağışı düzeltme faktör parametresi");
			VegetationZonesContent.Add(parameterLimits.CFMAXMin + " <= CFMAX <= " + parameterLimits.CFMAXMax +Environment.NewLine+"Gün faktörü katsayısı");
			VegetationZonesContent.Add(parameterLimits.CFRMin + " <= CFR <= " + parameterLimits.CFRMax +Environment.NewLine+"Likit suyun buza dönüşme katsayısı");
			VegetationZonesContent.Add(parameterLimits.CFSlopeMin +" <= CFSlope <= " +parameterLimits.CFSlopeMax +Environment.NewLine+"CFSlope");
			VegetationZonesContent.Add(parameterLimits.CWHMin + " <= CWH <= " + parameterLimits.CWHMax +Environment.NewLine+"Karin su tutma parametresi");
		}

		/// <summary>
		/// Four entries: an area text with a fixed 0 to 1 range, a height label, and range texts
		/// for TT and SFCF built from the shared limits.
		/// </summary>
		private void SetToolTipOfDtgLake()
		{
			LakeContent.Add("0 <= Alan <= 1"+Environment.NewLine+"Gölün havza içindeki alanı."+Environment.NewLine+
				"Toplam havza alanı 1 birim kabul edilir.");
			LakeContent.Add("Gölün havzadaki yüksekliği");
			LakeContent.Add(parameterLimits.TTMin +" <= TT <= " +parameterLimits.TTMax +Environment.NewLine+"Kar erime sıcaklığı");
			LakeContent.Add(parameterLimits.SFCFMin + " <= SFCF <= " + parameterLimits.SFCFMax  +Environment.NewLine+"Kar Erime Doğrulama Katsayısı");
		}

		/// <summary>
		/// Seven entries: four labels followed by three empty strings. The empty strings still
		/// count toward the list's length.
		/// </summary>
		private void SetToolTipOfDtgCatchmentInitialParameters()
		{
			CatchmentInitialParametersContent.Add("Kar örtüsü kalınlığı");
			CatchmentInitialParametersContent.Add("Üst toprak kutusu su miktarı");
			CatchmentInitialParametersContent.Add("Alt toprak kutusu su miktarı");
			CatchmentInitialParametersContent.Add("Toprak Nemi");
			CatchmentInitialParametersContent.Add("");
			CatchmentInitialParametersContent.Add("");
			CatchmentInitialParametersContent.Add("");
		}

		/// <summary>
		/// Fifteen entries: three labels, seven range texts from the shared limits, then five empty
		/// strings.
		/// </summary>
		private void SetToolTipOfDtgCatchmentParameters()
		{
			CatchmentParametersContents.Add("Havzanın toplam alanı");
			CatchmentParametersContents.Add("Her 1000 metredeki yağış artış miktarı");
			CatchmentParametersContents.Add("Her 100 metredeki sıcaklık düşüş miktarı");			
			CatchmentParametersContents.Add(parameterLimits.CetMin +" <= Cet  <= " +parameterLimits.CetMax +Environment.NewLine +"Model Parametresi");
			CatchmentParametersContents.Add(parameterLimits.PERCMin +" <= PERC <= " +parameterLimits.PERCMax +Environment.NewLine +"Belirleyici parametre");
			CatchmentParametersContents.Add(parameterLimits.UZLMin +" <= UZL <= " +parameterLimits.UZLMax +Environment.NewLine +"Şekil parametresi");
			CatchmentParametersContents.Add(parameterLimits.MaxbasMin +" <= Maxbas <= " +parameterLimits.MaxbasMax +Environment.NewLine +"Üçgen Ağırlık Fonksiyonu");
			// For K0, K1 and K2 the text uses a strict "<" before the maximum, unlike the other
			// range texts in this method.
			CatchmentParametersContents.Add(parameterLimits.K0Min +" <= K0 < " +parameterLimits.K0Max +Environment.NewLine +"Model Parametresi");
			CatchmentParametersContents.Add(parameterLimits.K1Min +" <= K1 < " +parameterLimits.K1Max +Environment.NewLine +"Model Parametresi");
			CatchmentParametersContents.Add(parameterLimits.K2Min +" <= K2 < " +parameterLimits.K2Max +Environment.NewLine +"Model Parametresi");
			CatchmentParametersContents.Add("");
			CatchmentParametersContents.Add("");
			CatchmentParametersContents.Add("");
			CatchmentParametersContents.Add("");
			CatchmentParametersContents.Add("");
		}

		/// <summary>
		/// Thirteen entries: a name label at index 0 followed by twelve empty strings. Any
		/// non-empty text added later has to go at the index where it belongs.
		/// </summary>
		private void SetToolTipOfDtgCatchment()
		{
			CatchmentContents.Add("Havza ismi");
			CatchmentContents.Add("");
			CatchmentContents.Add("");
			CatchmentContents.Add("");
			CatchmentContents.Add("");
			CatchmentContents.Add("");
			CatchmentContents.Add("");
			CatchmentContents.Add("");
			CatchmentContents.Add("");
			CatchmentContents.Add("");
			CatchmentContents.Add("");
			CatchmentContents.Add("");
			CatchmentContents.Add("");
		}

		/// <summary>
		/// Ten entries: a day label with its date order, three observed-quantity labels, then six
		/// empty strings.
		/// </summary>
		private void SetToolTipOfDtgPTW()
		{
			PTWContent.Add("Gün (gün-ay-yıl)");
			PTWContent.Add("Gözlenen Yağış");
			PTWContent.Add("Gözlenen Sıcaklık");
			PTWContent.Add("Gözlenen Akım");
			PTWContent.Add("");
			PTWContent.Add("");
			PTWContent.Add("");
			PTWContent.Add("");
			PTWContent.Add("");
			PTWContent.Add("");
		}
	}
}
