using System;
using System.Text;

namespace LoggerNET.GeoUtils
{
	/// <summary>
	/// Представление географических координат 
	/// </summary>
	public struct GeograficCoord 
	{
		private string degree;
		private string minute;
		private string second;
		private char direct;
		
		/// <summary>
		/// Градусы
		/// </summary>
		public string Degree {
			get { return degree; }
			set { degree = value; }
		}
		
		/// <summary>
		/// Минуты
		/// </summary>
		public string Minute {
			get { return minute; }
			set { minute = value; }
		}
		
		/// <summary>
		/// Секунды
		/// </summary>
		public string Second {
			get { return second; }
			set { second = value; }
		}
		
		/// <summary>
		/// Направдение координаты (С, Ю, В, З)
		/// </summary>
		public char Direct {
			get { return direct; }
			set { direct = value; }
		}
	}
	
	public static class Conversion 
	{
		/// <summary>
		/// Константа, обозначающая, что координаты не определены
		/// </summary>
		public const double NotCoordinates = 0xFFFFFF;
		/// <summary>
		/// Keeps the sign of the input, so a negative value yields a negative fraction. Callers
		/// take Abs afterwards.
		/// </summary>
		private static double Frac( double value )
		{
			return value - Math.Truncate( value );
		}
		
		/// <summary>
		/// Перевод широты из вещественного числа в тип GeograficCoord
		/// </summary>
		/// <param name="lat">
		/// Широта в виде вещественного числа
		/// </param>
		/// <returns>
		/// Широта в виде GeograficCoord
		/// </returns>
		public static GeograficCoord FloatLatToGeograficCoord(double lat)
		{
			var result = new GeograficCoord();
			// Returns a struct with null strings and a zero direction. LatLongToStr then prints
			// only the separators.
			if (lat == NotCoordinates)
				return result;
			
			// Minutes and seconds are truncated, not rounded. For example, 55.75 gives 55°45'0''.
			double b = Frac( lat ) * 60;
			double s = Frac(b) * 60;
			result.Degree = ((int) Math.Abs(lat)).ToString();
			result.Minute = ((int) Math.Abs(b)).ToString();
			result.Second = ((int) Math.Abs(s)).ToString();
			result.Direct = lat < 0 ? 'Ю' : 'С';
			return result;
		}
		
		/// <summary>
		/// Перевод долготы из вещественного числа в тип GeograficCoord
		/// </summary>
		/// <param name="lon">
		/// Долгота в виде вещественного числа
		/// </param>
		/// <returns>
		/// Долгота в виде GeograficCoord
		/// </returns>
		public static GeograficCoord FloatLongToGeograficCoord(double lon)
		{
			var result = new GeograficCoord();
			if (lon == NotCoordinates)
				return result;
			
			double b = Frac( lon ) * 60;
			double s = Frac(b) * 60;
			result.Degree = ((int) Math.Abs(lon)).ToString();
			result.Minute = ((int) Math.Abs(b)).ToString();
			result.Second = ((int) Math.Abs(s)).ToString();
			result.Direct = lon < 0 ? 'З' : 'В';
			return result;
		}
		
		/// <summary>
		/// Перевод долготы и широты в строку
		/// </summary>
		/// <param name="lon">Долгота</param>
		/// <param name="lat">Широта</param>
		/// <param name="shortMode">Короткий формат</param>
		/// <param name="visibleSecond">Выводить секунды</param>
		/// <returns>Строка вида Долгота: 123°12'12'' В; Широта: 12°21'12'' С</returns>
		public static string LatLongToStr(double lon, double lat, bool shortMode, bool visibleSecond)
		{
			GeograficCoord geo = FloatLatToGeograficCoord(lat);
			// Without seconds, the minute mark closes the number directly.
			string scnd = visibleSecond ? "\'" + geo.Second + "\'\' " : "\' ";
			var sLat = geo.Degree + '\u00b0' + geo.Minute + scnd + geo.Direct;
			geo = FloatLongToGeograficCoord(lon);
			scnd = visibleSecond ? "\'" + geo.Second + "\'\' " : "\' ";
			var sLon = geo.Degree + '\u00b0' + geo.Minute + scnd + geo.Direct;
			return shortMode ? "Д: " + sLon + "; Ш: " + sLat : "Долгота: " + sLon + "; Широта: " + sLat;
		}
		
		/// <summary>
		/// Перевод долготы и широты в номер листа масштаба 1 : 200 000
		/// </summary>
		/// <param name="lon">Долгота</param>
		/// <param name="lat">Широта</param>
		/// <returns>Номер листа масштаба 1 : 200 000</returns>
		public static string LatLongToGrid(double lon, double lat)
		{
			// Either reserved value yields an empty sheet code. Comparison is exact equality.
			if (lon == NotCoordinates || lat == NotCoordinates)
				return string.Empty;
			
			double y, x;
			int lonField, latField, lonSquare, latSquare, lonSubsquare, latSubsquare;
			StringBuilder sb;
			
			// Offsetting by 90 and 180 makes both values non-negative, so truncation acts as floor
			// and every index starts at 1.
			y = lat + 90;
			x = lon + 180;
			lonField = (int) Math.Truncate(x/20)+1;
			latField = (int) Math.Truncate(y/10)+1;
			// This is the two-degree column inside the twenty-degree band, in the range 1..10.
			lonSquare = (int) (Math.Truncate(x/2)-Math.Truncate(x/20)*10) + 1;
			latSquare = (int) (Math.Truncate(y)-Math.Truncate(y/10)*10) + 1;
			lonSubsquare = (int) Math.Truncate(Math.Abs((Math.Truncate(x)-x)*60)/5) + 1;
			// Five-minute columns span a two-degree cell: odd whole degrees take the second twelve
			// columns. For lon 37.5, 30 minutes gives 7, plus 12 gives 19.
			if (Math.Truncate(x) % 2 != 0)
				lonSubsquare += 12;
			latSubsquare = (int) Math.Truncate(Math.Abs((Math.Truncate(y)-y)*60)/2.5) + 1;
			sb = new StringBuilder();
			// Each lookup string starts with a space so that index 1 maps to the first letter or
			// digit. Example: lon 37.5, lat 55.75 gives lonField=11 'K', latField=15 'O',
			// lonSquare=9 '8', latSquare=6 '5', lonSubsquare=19 'S', latSubsquare=19 'S'.
			sb.Append(new char[] { " ABCDEFGHIJKLMNOPQRSTUVWXYZ"[lonField], " ABCDEFGHIJKLMNOPQRSTUVWXYZ"[latField],
			          " 0123456789"[lonSquare], " 0123456789"[latSquare],
			          " ABCDEFGHIJKLMNOPQRSTUVWXYZ"[lonSubsquare], " ABCDEFGHIJKLMNOPQRSTUVWXYZ"[latSubsquare] });
			return sb.ToString();
		}
	}
	
}
