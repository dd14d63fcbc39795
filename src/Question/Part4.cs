/*
 * Loads the two section 04 questions of one paper, with ids ending 0401 and 0402, into a two-slot
 * array, for a given paper or one picked at random.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace question
{
	public class Part4
	{path q=new path();
		private string questionContent;
		private int i=0;
		Question[] questionList=new Question[2];
		public string QuestionContent {
			get {
				return questionContent;
			}
			set {
				questionContent = value;
			}
		}
		
		
		
		public Question getQuestion(int i)
		{
			return questionList[i];
		}
		private bool add(Question question)
		{
			// Because the array is capped at two, any third load is dropped.
			if(i==2)
			{
				return false;
			}
			questionList[i]=question;
			i++;
			return true;
			
			
		}
		public void LoadQuestion(int l)
		{
			Question question=Deserializenow(l);
			this.add(question);
		}
		private Question Deserializenow(int Id)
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
			// Sixteen placeholders put the first question's media path at index 16; the second
			// question's media is not included.
			for(int i=0;i<16;i++)
			{
				src.Add(" ");
			}
			src.Add(this.questionList[0].MediaSrc);
			return src;
		}
		
		
		public Part4() 
		{
			Random random =new Random();
			int xnum;
			int a=Directory.GetFiles(q.questionpath, "*"+q.xlhtype).Length/24;
			xnum=1001+a;
			
			 // Next excludes the upper bound, so 72 files (a = 3) allow papers 1001 to 1003.
			 xnum=random.Next(1001, xnum);
			
			  string idString=xnum+"0401";
			  int id=int.Parse(idString);
			 this.LoadQuestion(id);
			 // id+1 is the 0402 question, so paper 1002 loads 10020401 and 10020402.
			 this.LoadQuestion(id+1);
		}
		
		public Part4(int papernumber)
		{
			int xnum=1000+papernumber;
			string idString=xnum+"0401";
			int id=int.Parse(idString);
				this.LoadQuestion(id);
				this.LoadQuestion(id+1);
			
		}
	}
}
