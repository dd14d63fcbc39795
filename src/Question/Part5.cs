/*
 * Loads the single section 05 question of one paper. Its content, article, right answer and full
 * media path are copied into this object's own fields and exposed through properties.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

namespace question
{
	public class Part5
	{
		path q=new path();
		
		private string QuestionContent;
		private string originalArticle;
		private string mediasrc;
		private string RightAnswer;
		public string QuestionContent1 {
			get {
				// Each literal backslash-n in the stored content becomes a real newline when read,
				// while the setter stores its value unchanged.
				return QuestionContent.Replace("\\n","\n");
			}
			set {
				QuestionContent = value;
			}
		}
		public string OriginalArticle {
			get {
				return originalArticle;
			}
			set {
				originalArticle = value;
			}
		}
		public string RightAnswer1 {
			get {
				return RightAnswer;
			}
			set {
				RightAnswer = value;
			}
		}
		public string MediaSrc {
			get {
				return mediasrc;
			}
			set {
				mediasrc = value;
			}
		}
		
		
		public void LoadQuestion(int l)
		{
			// All four fields are overwritten, so a later call fully replaces the earlier
			// question.
			Question question=Deserializenow(l);
			this.QuestionContent=question.QuestionContent;
			this.originalArticle=question.OriginalArticle;
			this.RightAnswer=question.RightAnswer;
			this.mediasrc=question.MediaSrc;
		}
		private string ShowAnswer(int l)
		{
			return this.RightAnswer1;
		}
		/// <summary>
		/// This reader is public and returns the question without changing the stored fields.
		/// </summary>
		public Question Deserializenow(int Id)
		{
			Question question;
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
			// Seventeen placeholders put the media path at index 17.
			for(int i=0;i<17;i++)
			{
				src.Add(" ");
			}
			src.Add(MediaSrc);
			return src;
		}
		
		
		public Part5() 
		{
			int xnum=1000+Directory.GetFiles(q.questionpath, "*"+q.xlhtype).Length/24;
			// The highest-numbered paper, so paper count 4 gives "1004" + "0501", i.e. 10040501.
			int id=int.Parse(xnum+"0501");
			this.LoadQuestion(id);
		}
	
	public Part5(int papernumber)
		{
			int xnum=1000+papernumber;
			string idString=xnum+"0501";
			// Paper 2 gives 10020501.
			int id=int.Parse(idString);
			this.LoadQuestion(id);
			
		}
	}
}
