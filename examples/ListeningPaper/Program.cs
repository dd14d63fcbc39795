/*
 * Stores each numbered .txt source in the question folder, then builds the five parts of one
 * listening paper and prints each part's questions or text, followed by its audio list. Storing
 * runs first so the parts load the current sources.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace question.ListeningPaper
{
	/// <summary>
	/// Stores every source of the question folder, then loads and prints one paper: the one given
	/// as the argument, or with no argument what the parts' default constructors pick.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			path q=new path();
			foreach(string source in Directory.GetFiles(q.questionpath, "*.txt"))
			{
				// The file name must be the numeric id: 10010501.txt gives 10010501, and any other
				// name throws FormatException before anything prints.
				new serilize().Serializenow(int.Parse(Path.GetFileNameWithoutExtension(source)));
			}
			Part1 part1;
			Part2 part2;
			Part3 part3;
			Part4 part4;
			Part5 part5;
			// Exactly one argument, parsed as an int paper number such as 2, selects that paper;
			// none or several use the default constructors.
			if(args.Length==1)
			{
				int paper=int.Parse(args[0]);
				part1=new Part1(paper);
				part2=new Part2(paper);
				part3=new Part3(paper);
				part4=new Part4(paper);
				part5=new Part5(paper);
			}
			else
			{
				part1=new Part1();
				part2=new Part2();
				part3=new Part3();
				part4=new Part4();
				part5=new Part5();
			}
			Console.WriteLine("Part 1");
			Print(part1.getListQusetion(0,9), part1.src());
			Console.WriteLine("Part 2");
			Print(part2.getListQusetion(0,9), part2.src());
			Console.WriteLine("Part 3");
			Console.WriteLine(part3.OriginalArticle);
			// Parts 3 and 5 print their own text, so the empty list makes Print write only the
			// audio line.
			Print(new List<Question>(), part3.src());
			Console.WriteLine("Part 4");
			Print(new List<Question>{part4.getQuestion(0), part4.getQuestion(1)}, part4.src());
			Console.WriteLine("Part 5");
			Console.WriteLine(part5.QuestionContent1);
			Console.WriteLine("Right answer: "+part5.RightAnswer1);
			Print(new List<Question>(), part5.src());
		}

		static void Print(List<Question> questions, List<string> src)
		{
			foreach(Question question in questions)
			{
				Console.WriteLine(question);
			}
			Console.WriteLine("Audio: "+string.Join(" | ", src));
		}
	}
}
