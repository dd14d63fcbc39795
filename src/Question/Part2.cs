/*
 * Loads ten Question objects for section 02 of one paper, with ids paper*10000 + 201 to 210,
 * reading each file the same way as the other parts. Question 03 has its content replaced by a
 * picture path, and src returns media for only a few of the questions.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
namespace question
{
	public class Part2
	{path q=new path();
		private int i=0;
		Question[] questionList=new Question[10];
		
		
		
		public void LoadQuestion(int l)
		{
			Question question=Deserializenow(l);
			this.add(question);
		}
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
			// True only for ids ending in 3, for example 10040203.
			if((Id -3)%10==0)
			{
				question.QuestionContent=q.tppath+Id+q.bgtype;
			}
			question.MediaSrc=q.medpath+question.MediaSrc+q.recordtype;
			return question;
		}
		
		
		
		public Question getQuestion(int i)
		{
			return questionList[i];
		}
		public bool add(Question question)
		{
			if(i==10)
			{
				return false;
			}
			questionList[i]=question;
			i++;
			return true;
			
			
		}
		public List<Question> getListQusetion(int i,int l)
		{
			List<Question> questions=new List<Question>();
			for(int j=i;j<=l;j++)
			{
				questions.Add(questionList[j]);
			}
			return questions;
		}
		public List<string> src()
		{
			List<string> src=new List<string>();
			// The fixed section media comes first, then questions 01, 03 and 06 by load order,
			// four paths in all.
			src.Add(q.medpath+"0201"+q.recordtype);
			src.Add(questionList[0].MediaSrc);
			src.Add(questionList[2].MediaSrc);
			src.Add(questionList[5].MediaSrc);
			
			
			return src;
		}
		
		
		
		
		
		public Part2() 
		{
			// Uses the highest paper number; 96 files give 1004.
			int xnum=1000+Directory.GetFiles(q.questionpath, "*"+q.xlhtype).Length/24;
			int p=1;
		  // The three loops run p from 1 to 10 without a gap, so 1004 loads 10040201 to 10040210.
		  for(int i=1;i<3;i++)
		  {
		  	int l=xnum*10000+200+p;
		  	LoadQuestion(l);
		  	p++;
		  }
		   p=3;
		  for(int i=1;i<4;i++)
		  {
		  	int l=xnum*10000+200+p;
		  	LoadQuestion(l);
		  	p++;
		  }
		   p=6;
		  for(int i=1;i<6;i++)
		  {
		  	int l=xnum*10000+200+p;
		  	LoadQuestion(l);
		  	p++;
		  }
		}
		
		
		public Part2(int papernumber)
		{
			int xnum=1000+papernumber;
			string idString=xnum+"0201";
			int id=int.Parse(idString);
			for(int j=id;j<id+10;j++)
			{
				LoadQuestion(j);
			}
		}
	}
}
