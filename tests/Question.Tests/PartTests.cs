/*
 * Tests the question bank end to end. Each test writes GB2312 source lines into a freshly emptied
 * question folder, stores them with serilize, builds a part and checks its ids, picture and audio
 * paths, and text. Question ids are (1000+paper)*10000+slot, so paper 2, slot 103 gives 10020103.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Xunit;

namespace question.Tests
{
	// One class, so the tests run one at a time on the shared question folder.
	public class PartTests
	{
		/// <summary>
		/// The slots are ten for part 1, ten for part 2, one for part 3, two for part 4 and one for
		/// part 5, which makes 24 per paper.
		/// </summary>
		static readonly int[] slots={101,102,103,104,105,106,107,108,109,110,201,202,203,204,205,206,207,208,209,210,301,401,402,501};
		readonly path q=new path();

		/// <summary>
		/// xUnit builds a new instance for each test, so the recursive delete removes every file an
		/// earlier test left behind.
		/// </summary>
		public PartTests()
		{
			if(Directory.Exists(q.questionpath))
			{
				Directory.Delete(q.questionpath,true);
			}
			Directory.CreateDirectory(q.questionpath);
		}

		void WriteSource(int id,string line)
		{
			File.WriteAllText(q.questionpath+id+".txt",line+"\r\n",Encoding.GetEncoding("GB2312"));
			new serilize().Serializenow(id);
		}

		// Writes and stores the 24 questions of each paper; question 0101's answers name pictures.
		void WriteBank(int papers)
		{
			for(int p=1;p<=papers;p++)
			{
				foreach(int slot in slots)
				{
					int id=(1000+p)*10000+slot;
					string answers=slot==101?"a.jpg^b.jpg^c.jpg":"A"+id+"^B^C";
					// The ^-separated fields are id, content, three answers, right answer, article
					// and media name. "\\n" writes a literal backslash-n into the file.
					WriteSource(id,id+"^Q"+id+"\\nnext^"+answers+"^B^art"+id+"\\nline two^m"+id);
				}
			}
		}

		string Audio(string name)
		{
			return q.medpath+name+q.recordtype;
		}

		[Fact]
		public void SerializenowStoresTheSourceLineAndRejectsShortLines()
		{
			WriteSource(10010501,"10010501^听力内容^A^B^C^B^原文^m5");
			Question loaded=new Part5(1).Deserializenow(10010501);
			Assert.Equal("Question [id=10010501,QuestionContent=听力内容, answerA=A, answerB=B, answerC=C, rightAnswer=B, OriginalArticle=原文, mediaSrc="+Audio("m5")+"]",loaded.ToString());

			// Seven fields, one short of the eight in the line above, make Serializenow throw
			// IndexOutOfRangeException.
			File.WriteAllText(q.questionpath+"10010502.txt","10010502^a^b^c^d^e^f",Encoding.GetEncoding("GB2312"));
			Assert.Throws<IndexOutOfRangeException>(()=>new serilize().Serializenow(10010502));
		}

		[Fact]
		public void Part1OfAPaperLoadsItsTenQuestionsInOrder()
		{
			WriteBank(2);
			Part1 part=new Part1(2);
			for(int n=0;n<10;n++)
			{
				Assert.Equal(10020101+n,part.getQuestion(n).Id);
			}
			// Answers of question 0101 are picture names, so the folder is prefixed to them.
			Assert.Equal(q.tppath+"a.jpg",part.getQuestion(0).AnswerA);
			Assert.Equal(q.tppath+"c.jpg",part.getQuestion(0).AnswerC);
			Assert.Equal("A10020102",part.getQuestion(1).AnswerA);
			Assert.Equal(10,part.getListQusetion(0,9).Count);
			var src=part.src();
			// Entry 0 is the part's own audio "0101", and question n's audio follows at n+1, so
			// index 3 belongs to slot 103.
			Assert.Equal(11,src.Count);
			Assert.Equal(Audio("0101"),src[0]);
			Assert.Equal(Audio("m10020103"),src[3]);
		}

		[Fact]
		public void Part1DrawsEachQuestionFromItsSlotsOfABankPaper()
		{
			WriteBank(3);
			Part1 part=new Part1();
			for(int n=0;n<10;n++)
			{
				int id=part.getQuestion(n).Id;
				// A default Part1 may take each question from any of the three papers; the first
				// four come from slots 101–103, the rest from 105–109.
				Assert.InRange(id/10000,1001,1003);
				if(n<4)
				{
					Assert.InRange(id%10000,101,103);
				}
				else
				{
					Assert.InRange(id%10000,105,109);
				}
			}
		}

		[Fact]
		public void Part2OfAPaperTakesThePictureAtSlotThree()
		{
			WriteBank(1);
			Part2 part=new Part2(1);
			Assert.Equal(10010201,part.getQuestion(0).Id);
			Assert.Equal(10010210,part.getQuestion(9).Id);
			Assert.Equal(q.tppath+"10010203"+q.bgtype,part.getQuestion(2).QuestionContent);
			// Besides the intro, audio is listed only for the questions at indexes 0, 2 and 5.
			Assert.Equal(new[]{Audio("0201"),Audio("m10010201"),Audio("m10010203"),Audio("m10010206")},part.src());
		}

		[Fact]
		public void DefaultPart2LoadsTheHighestNumberedPaper()
		{
			WriteBank(3);
			Part2 part=new Part2();
			for(int n=0;n<10;n++)
			{
				Assert.Equal(10030201+n,part.getQuestion(n).Id);
			}
		}

		[Fact]
		public void DefaultPart5LoadsTheHighestNumberedPaper()
		{
			WriteBank(3);
			Assert.Equal("Q10030501\nnext",new Part5().QuestionContent1);
		}

		[Fact]
		public void Part3SplitsTheArticleIntoLines()
		{
			WriteBank(1);
			Part3 part=new Part3(1);
			// The literal \n in the article becomes a "^ " join here, while Part5 keeps it as
			// written.
			Assert.Equal("art10010301^ line two",part.OriginalArticle);
			Assert.Equal(15,part.src().Count);
			Assert.Equal(Audio("m10010301"),part.src()[14]);
		}

		[Fact]
		public void Part4LoadsBothQuestionsAndTheFirstAudio()
		{
			WriteBank(1);
			Part4 part=new Part4(1);
			Assert.Equal(10010401,part.getQuestion(0).Id);
			Assert.Equal(10010402,part.getQuestion(1).Id);
			Assert.Equal(Audio("m10010401"),part.src()[16]);
		}

		[Fact]
		public void Part5KeepsContentArticleAnswerAndAudio()
		{
			WriteBank(1);
			Part5 part=new Part5(1);
			Assert.Equal("Q10010501\nnext",part.QuestionContent1);
			Assert.Equal("art10010501\\nline two",part.OriginalArticle);
			Assert.Equal("B",part.RightAnswer1);
			Assert.Equal(Audio("m10010501"),part.src()[17]);
		}

		[Fact]
		public void AStoredFileOfAnotherTypeDoesNotLoad()
		{
			// A stored ArrayList under Part 5's id has the wrong type, so loading it throws
			// SerializationException.
			using(FileStream stream=new FileStream(q.questionpath+"10010501"+q.xlhtype,FileMode.Create))
			{
				new BinaryFormatter().Serialize(stream,new System.Collections.ArrayList());
			}
			Assert.Throws<SerializationException>(()=>new Part5(1));
		}
	}
}
