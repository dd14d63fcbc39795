/*
 * Holds one exam question as plain properties that are written to and read from binary files.
 * Deserialization is restricted so that only this type can be created.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
namespace question
{ 
	[Serializable]//可序列化类，这样才可以以二进制形式保存。
	public class Question{
		
		/// <summary>
		/// BinaryFormatter stores these private fields by name, so changing them changes what
		/// existing files must contain.
		/// </summary>
		private int id;
		private string questionContent;
		private string answerA;
		private string answerB;
		private string answerC;
		private string rightAnswer;
		private string originalArticle;
		private string mediaSrc;
		
		public int Id {
			get {
				return id;
			}
			set {
				id = value;
			}
		}
		public string QuestionContent {
			get {
				return questionContent;
			}
			set {
				questionContent = value;
			}
		}
		public string AnswerA {
			get {
				return answerA;
			}
			set {
				answerA = value;
			}
		}
		public string AnswerB {
			get {
				return answerB;
			}
			set {
				answerB = value;
			}
		}
		public string AnswerC {
			get {
				return answerC;
			}
			set {
				answerC = value;
			}
		}
		public string RightAnswer {
			get {
				return rightAnswer;
			}
			set {
				rightAnswer = value;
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
		public string MediaSrc {
			get {
				return mediaSrc;
			}
			set {
				mediaSrc = value;
			}
		}
		/// <summary>
		/// serilize uses this constructor and then fills each property in turn.
		/// </summary>
		public Question()
		{
		}
		
		/// <summary>
		/// Sets every field directly, with no checks.
		/// </summary>
		public Question(int id,string questionContent,string answerA, string answerB, string answerC,string  rightAnswer, string originalArticle, string mediaSrc)
		{
			this.id = id;
			this.questionContent = questionContent;
			this.answerA = answerA;
			this.answerB = answerB;
			this.answerC = answerC;
			this.rightAnswer = rightAnswer;
			this.originalArticle = originalArticle;
			this.mediaSrc  = mediaSrc;
		}
		
		/// <summary>
		/// Null fields appear as empty text, because string concatenation treats null as empty.
		/// </summary>
		public override string ToString()
		{
			return "Question [id=" + id + ",QuestionContent=" + questionContent + ", answerA=" + answerA
					+ ", answerB=" + answerB + ", answerC=" + answerC+ ", rightAnswer=" + rightAnswer
					+ ", OriginalArticle=" + originalArticle + ", mediaSrc=" + mediaSrc+ "]";
		}
		
	}
	
	//反序列化时只允许Question类型。
	internal sealed class QuestionBinder : SerializationBinder
	{
		/// <summary>
		/// Only the type name is compared and assemblyName is ignored. Any other type throws
		/// SerializationException, which propagates out of Deserialize in the Part classes after
		/// their finally blocks close the stream.
		/// </summary>
		public override Type BindToType(string assemblyName, string typeName)
		{
			if(typeName==typeof(Question).FullName)
			{
				return typeof(Question);
			}
			throw new SerializationException("Unexpected type: "+typeName);
		}
	}
}
