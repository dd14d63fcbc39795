/*
 * Loads ten Question objects from binary files named by an eight-digit id, either for a given
 * paper or picked at random. Each constructor computes the ids and calls LoadQuestion.
 * LoadQuestion deserializes a file, expands media and picture names into full paths, and stores
 * the result in the next array slot, which the getters and src read later.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;


namespace question
{
  public class Part1
	{
	  path q=new path();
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
        // Answers count as picture files only when AnswerA is exactly name.extension and that
        // extension equals q.tptype; in that case all three answers get the picture folder prefix.
        string[] strSplitAll = question.AnswerA.Split('.');  
        if(strSplitAll.Length==2)
        {
            if(strSplitAll[1]==q.tptype)
            {
		          question.AnswerA=q.tppath+question.AnswerA;
		          question.AnswerB=q.tppath+question.AnswerB;
		          question.AnswerC=q.tppath+question.AnswerC;
             }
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
      	// Once ten questions are stored, any further question is refused, and LoadQuestion ignores
      	// the false result.
      	if(i==10)
      	{
      		return false;
      	}
      	questionList[i]=question;
      	i++;
      	return true;
      	
      	
      }
       /// <summary>
       /// Both bounds are inclusive, so (0, 3) returns four questions.
       /// </summary>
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
        	// A fixed media file for section 0101 comes first, so the list holds eleven paths.
        	src.Add(q.medpath+"0101"+q.recordtype);
        	for(int i=1;i<=10;i++)
        	{
        		src.Add(questionList[i-1].MediaSrc);
        	}
        	return src;
        }
		public Part1() 
        {
		
			 // The file count divided by 24, truncated, serves as the paper count; 72 files give a
			 // = 3, so papers 1001 to 1003 can be drawn.
			 int a=Directory.GetFiles(q.questionpath, "*"+q.xlhtype).Length/24;
			 int l;
			 string st;
			 Random random=new Random();
			 int k;
			 int b;
			 
			 for(int i=1;i<5;i++)
			 {  k=random.Next(1001,1001+a);
			    // Next excludes its upper bound, so b is 1 to 3 here and 5 to 9 below; paper 1003
			    // with b = 2 gives 10030102.
			    b=random.Next(1,4);
				st= k+"010"+b;
				
			 	l=int.Parse(st);
			 	LoadQuestion(l);
			 }
			 for(int j=5;j<11;j++)
			 {
			 	k=random.Next(1001,1001+a);
			    b=random.Next(5,10);
			    int c=100+b;
				st= k+"0"+c;
				
			 	l=int.Parse(st);
			 	LoadQuestion(l);
			 }
			 
		}
		public Part1(int paperNumber)
		{
			int xnum=1000+paperNumber;
			// Paper 3 gives 10030101, so ids 10030101 to 10030110 are loaded.
			string idString=xnum+"0101";
			int id=int.Parse(idString);
			for(int j=id;j<id+10;j++)
			{
				LoadQuestion(j);
			}
		}
		public Part1(string path) 
        {
		
			 int a=Directory.GetFiles(q.questionpath, "*"+q.xlhtype).Length/24;
			 int l;
			 string st;
			 Random random=new Random();
			 int k;
			 int b;
			 
			 for(int i=1;i<5;i++)
			 {  k=random.Next(1001,1001+a);
			    b=random.Next(1,4);
				st= k+"010"+b;

			 	l=int.Parse(st);
			 	LoadQuestion(l);
			 }
			 for(int j=5;j<11;j++)
			 {
			 	k=random.Next(1001,1001+a);
			    b=random.Next(5,10);
			    int c=100+b;
				st= k+"0"+c;
				
			 	l=int.Parse(st);
			 	LoadQuestion(l);
			 }
			 
		}
		public Part1(int paperNumber,string path)
		{
			int xnum=1000+paperNumber;
			string idString=xnum+"0101";
			int id=int.Parse(idString);
			for(int j=id;j<id+10;j++)
			{
				LoadQuestion(j);
			}
		}
	}

	
	
	
}
