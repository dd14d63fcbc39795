using System.Data.Common;

namespace Question
{
    #region 枚举定义
	/// <summary>
	/// Backed by short with an explicit number on each member, so reordering members leaves every
	/// value unchanged, while editing a number changes what an existing value means.
	/// </summary>
	public enum FileCategory:short
	{
		FC_EXAMFILE  =0,	//题库文件
        FC_RESULTFILE =1,	//考试结果文件
        FC_DEMOIMAGE=2,      //样品图文件
        FC_IMAGEFILE=3,		//图片类资源文件
        FC_OTHERFILE=4,		//其他资源文件
        FC_AUDIOFILE=5,		//音频资源文件
        FC_VIDEOFILE=6,		//视频资源文件
        FC_SIGNFILE=7		//签名文件
	};
	/// <summary>
	/// MC_NONE is 0, so a default or unassigned MediaCategory reads as "not multimedia".
	/// </summary>
	public enum MediaCategory:short
	{
		MC_NONE  =0,	//非多媒体文件
		MC_AUDIO =1,	//音频
		MC_IMAGE =2,	//图像
		MC_VIDEO =3,	//视频
        MC_OFFICE=4,	//办公软件资源	
	};
	/// <summary>
	/// A default or unassigned QuestionType is 0 and reads as QT_FILL, not as "no type". Numbers
	/// have gaps, so a short cast from a gap gives an unnamed value that fails Enum.IsDefined and
	/// prints as its number.
	/// </summary>
	public enum QuestionType:short
	{
        QT_FILL = 0,										//填空题
        QT_RADIO = 1,										//单选题
		QT_CHECK=2,											//多选题
		QT_YESNO=3,
        QT_WINDOWS_FILE=4,									//计算机基础
        QT_WINDOWS_DISPLAY_SETTING=5,						//计算机基础
        QT_WINDOWS_LOCAL_CONNECTION=6,						//计算机基础
        QT_TYPING=7,										//计算机基础
        QT_C_TYPING=8,										//C语言
        QT_CE_TYPING = 9,									//计算机基础（专用)
        QT_OFFICE_OPERCTIVE=10,								//Office操作题
        QT_OUTLOOK=11,
        QT_INTERNET_EXPLORER=12,							//InterNet 操作
        QT_WINDOWS_TASK_BAR=13,								//Task 栏
        QT_WINDOWS_PRINTER_SETTING=14,						//Windows 提供的应用软件
        QT_WINDOWS_IME_SETTING=15,							//Windows 提供的应用软件
        QT_INTERNET_EXPLORER_SETTING = 16,						//Internet Explorer 的操作与使用
        QT_HTML_OPERCTIVE=17,
        QT_WINDOWS_AREA_LANGUAGE = 18,							//Windows的操作
        QT_PEIDUICHECK = 19,
        QT_PEIDUIRADIO = 20,
        QT_WINDOWS_PROGRAM_FUNCTION = 21,						//Windows 提供的应用程序
        QT_WINDOWS_OPERATION = 22,								//Windows 操作
        /// <summary>
        /// Numbering jumps from 22 to 25 here; 23 and 24 have no name.
        /// </summary>
        QT_IE_WEB_OPERATION = 25,								//基于网络考试题库-Web操作题
        QT_NETWORK_OPERATION = 26,								//基于网络考试题库
        QT_PROCEDURE =30,									//程序设计
        QT_PROCEDURE_ERROR= 31,
        QT_PROCEDURE_FILL=32,
        QT_PROCEDURE_FORM_LAYOUT = 33,
        QT_PROCEDURE_APPLY=34,
        QT_CPLUS_APPLY=35,
        QT_E_PEIDUI=38,										//配对题(英语考试专用题库)
        QT_E_KSYD=39,										//快速阅读(英语考试专用题库)
        QT_E_YDLJ=40,										//阅读理解(英语考试专用题库)
        QT_E_CLOZE=41,										//完形填空(英语考试专用题库)
        QT_E_YYH=42,										//英译汉(英语考试专用题库)
        QT_E_HYY=43,										//汉译英(英语考试专用题库)
        QT_E_XCTK=44,										//选词填空(英语考试专用题库)
        QT_E_LISTEN=45,										//听力
        QT_E_TBYD=46,
        QT_E_WORDS=47,
        QT_E_DLPP=48,										//动词匹配(英语考试专用题库)
        QT_E_WRITE=49,										//作文(英语考试专用题库)
        QT_PROGRAMING=50,									//编程题
        QT_E_NEWSITEMSLISTEN=51,
        QT_E_LONGLISTEN=52,
        QT_E_PASSAGELISTEN=53,
        QT_E_READINGDEPTH=55,
        QT_E_READCOMPREHENSION=56,
        QT_E_BANKEDCLOZE=57,								//完型填空带有提示
        QT_E_READCHOOSE=58,
        QT_E_MATCHING=59,									//单词与词组匹配
        QT_E_PARAGRAPHTRANS=60,
        QT_E_PHRASETRANSTOENG=61,
        QT_E_WRITING=62,									//写作
        QT_MULTCHECK=80,
        QT_C_SAQFILL=81,									//C语言、简答填空
        QT_C_VIDEO = 90,
        QT_C_DEVELOP=93,
        QT_C_ANALYZE=94,
        QT_C_ZHLS=95,
        QT_C_GLOSSARY=96,
        QT_C_SAQS=97,
        QT_C_FUHETI=98,										//复合题
        QT_CUSTOM_OPERCTIVE=99,								//用户操作题 
        /// <summary>
        /// Medical kinds start at 151, well clear of the other kinds and far inside the short
        /// range.
        /// </summary>
        QT_M_RADIO = 151,           //医学类单选
        QT_M_BLANK = 152,           //医学类填空
		QT_M_TOF=153,              //判断
		QT_M_SHORTANSWER=156,        //医学类简答
		QT_MS_CALCULATION =157,     //医学统计的计算
		QT_MS_PROOF=158,             //医学统计的证明
		QT_MS_PROBLEM=160,           //医学统计的案例分析
        QT_MA_NOUNS = 161,              //名词
        QT_MA_ESSAY = 162,              //论述题
        QT_MA_ANALYZE = 163             //综合分析
    };
	/// <summary>
	/// A default QuestionGroupType is 0 and reads as QGT_OFFICE_WORD. Groups sit in spaced blocks,
	/// for example 20 to 21 and 30 to 31, with unnamed numbers between them.
	/// </summary>
	public enum QuestionGroupType:short
	{
        QGT_OFFICE_WORD = 0,                                //Office    Word
        QGT_OFFICE_EXCEL = 1,								//Office    Excel
        QGT_OFFICE_POWERPOINT = 2,							//Office    PowerPoint
        QGT_OFFICE_ACCESS = 3,                              //Access
		QGT_WINDOWS_OPERCTIVE=4,						//Windows操作系统
        QGT_NET_OPERCTIVE = 5,							//网络操作系统
		QGT_COMPUTER_BASE=6,							//计算机文化基础
		QGT_C=7,										//C语言
		QGT_CPLUS=8,									//C++
        QGT_CSHARP = 9,                               //C#
        QGT_CPLUS_NET = 10,								//C++.net
        QGT_VISUALBASIC6 = 20,							//VisualBasic 6.0
        QGT_VISUALBASIC_NET= 21,						//VisualBasic.net
        QGT_VISUALFOXPRO6 = 30,                        //VisualFoxPro 6.0
        QGT_VISUALFOXPRO9 = 31,                        //VisualFoxPro 9.0
        QGT_FRONTPAGE=40,								//FrontPage
        QGT_DREAMWEAVER = 41,                   //Dreamweaver
		QGT_JAVA=50,									//Java
        QGT_PYTHON=66,                  //python
		QGT_PRESTARTERS=81,								//先锋英语
        QGT_NEWHORIZONENG=82,							//新世纪大学英语
        /// <summary>
        /// English level n is 90 + n, so level four is 94 and level six is 96.
        /// </summary>
        QGT_ENGLEVELONE=91,                       //大学英语一级
		QGT_ENGLEVELTWO=92,								//大学英语二级
		QGT_ENGLEVELTHREE=93,							//大学英语三级
		QGT_ENGLEVELFOUR=94,							//大学英语四级
		QGT_ENGLEVELFIVE=95,							//大学英语五级
		QGT_ENGLEVELSIX=96,								//大学英语六级
        QGT_ENGLISTH = 97,                               //大学非英语专业学生英语考试系统
		QGT_HEALTHEDUCATION=98,							//健康教育与健康促进
		QGT_CUSTOM=99,									//用户定义
        QGT_ANALYTIC_GEOMETRY = 151,                     //解析几何
		QGT_COMMUNICATION_THEORY=161					//通信原理
    };
    #endregion
}
