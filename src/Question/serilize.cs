/*
 * Converts one question from a GB2312 text file into the binary file that the Part classes read.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
namespace question
{
	public class serilize
	{
		
		public void  Serializenow(int Id)
		{
			path q=new path();
			Question question=new Question();
			StreamReader datastr = new StreamReader(q.questionpath+Id+".txt",System.Text.Encoding.GetEncoding("GB2312")); 
			string a=datastr.ReadLine();
			datastr.Close();
		
			// Only the first line is used, and it needs at least eight '^'-separated fields, or
			// the indexing below throws IndexOutOfRangeException.
			string[] str_array = a.Split('^');
			// The stored id comes from the text, not from the Id argument.
			question.Id=int.Parse(str_array[0]);
			question.QuestionContent=str_array[1];
			question.AnswerA=str_array[2];
			question.AnswerB=str_array[3];
			question.AnswerC=str_array[4];
			question.RightAnswer=str_array[5];
			question.OriginalArticle=str_array[6];
			question.MediaSrc=str_array[7];
		 
			// FileMode.Create overwrites any existing binary file for this id.
			FileStream fileStream = new FileStream(q.questionpath+Id+q.xlhtype, FileMode.Create);
			BinaryFormatter formatter = new BinaryFormatter();
			formatter.Serialize(fileStream, question);
			fileStream.Close();
		
		}
	}
}
