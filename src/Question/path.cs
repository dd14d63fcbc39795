using System;
using System.IO;
namespace question
{
	/// <summary>
	/// Folders of the question bank under the program's own folder, each ending with a separator,
	/// and the fixed file suffixes.
	/// </summary>
	public class path
	{
		public string questionpath=Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"question")+Path.DirectorySeparatorChar;
		public string tppath=Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"picture")+Path.DirectorySeparatorChar;
		public string medpath=Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"media")+Path.DirectorySeparatorChar;
		public string xlhtype=".dat";
		public string tptype="jpg";
		public string bgtype=".jpg";
		public string recordtype=".mp3";
	}
}
