/*
 * Loads the single section 03 question of one paper, either the given paper or a random one. Only
 * the question's article text and full media path are kept.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

namespace question
{
	public class Part3
	{
		path q=new path();
		private string originalArticle;
		public string OriginalArticle {
			get {
				return originalArticle;
			}
			set {
				originalArticle = value;
			}
		}
		private string Mediasrc;
		public string MediaSrc {
			get {
				return Mediasrc;
			}
			set {
				Mediasrc = value;
			}
		}
		
		
		public void LoadQuestion(int l)
		{
			Question question=Deserializenow(l);
			// Each literal two-character backslash-n sequence in the stored text becomes a caret
			// followed by a space.
			this.originalArticle=question.OriginalArticle.Replace("\\n","^ ");
			this.Mediasrc=question.MediaSrc;
		
		}
		private Question Deserializenow(int Id)
		{
			
			Question question;
			// Deserialization goes through QuestionBinder, so only a Question can be created from
			// the file.
			FileStream fileStream = new FileStream(q.questionpath+Id+q.xlhtype, FileMode.Open, FileAccess.Read, FileShare.Read);
			BinaryFormatter formatter = new BinaryFormatter();
			formatter.Binder=new QuestionBinder();
			try
			{
				question = formatter.Deserialize(fileStream) as Question;
			}
			finally
			{
				fileStream.Close();
			}
			question.MediaSrc=q.medpath+question.MediaSrc+q.recordtype;
			
			return question;
		}
		public List<string> src()
		{
			List<string> src=new List<string>();
			// Fourteen single-space placeholders put the media path at index 14.
			for(int i=0;i<14;i++)
			{
				src.Add(" ");
			}
			src.Add(MediaSrc);
			return src;
		}
		public Part3(int papernumber)
		{
			int xnum=1000+papernumber;
			// Paper 2 gives 10020301.
			string idString=xnum+"0301";
			int id=int.Parse(idString);
			this.LoadQuestion(id);
			
		}
		public Part3() 
		{
			Random random =new Random();
			int a=Directory.GetFiles(q.questionpath, "*"+q.xlhtype).Length/24;
			int xnum=1001+a;
			// The upper bound is excluded, so papers 1001 to 1000+a can be picked.
			xnum=random.Next(1001, xnum);
			string idString=xnum+"0301";
			int id=int.Parse(idString);
			this.LoadQuestion(id);
			
		  
		}
		
	}
}
