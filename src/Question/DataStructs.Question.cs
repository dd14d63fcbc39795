using System;
using System.Collections.Generic;

namespace Question
{
    /// <summary>
    /// 题目文件信息
    /// </summary>
    [Serializable]
    public struct QuestionFileInfo
    {
        /// <summary>
        /// MediaID identifies the file itself, and QuestionID is the question it is attached to.
        /// Several records can share one QuestionID.
        /// </summary>
        public Guid MediaID;
        public Guid QuestionID;
        public FileCategory FileType;
        public MediaCategory MediaType;
        /// <summary>
        /// Arrays are reference types. Copying this struct copies only the reference, so every copy
        /// shares and sees changes to the same bytes. An unset field is null.
        /// </summary>
        public byte[] FileContent;
        public string FileName;
        public string FileMD5;
    }

    /// <summary>
    /// 题目信息结构体（快速浏览）
    /// </summary>
    [Serializable]
    public struct QuestionInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid QuestionID;
        /// <summary>
        /// 题目序号
        /// </summary>
        public int QuestionNumber;
        /// <summary>
        /// 考核目标（分类）
        /// </summary>
        public Guid ClassID;
        /// <summary>
        /// 概括内容TXT
        /// </summary>
        public string ContentText;
        /// <summary>
        /// 概括内容RTF
        /// </summary>
        public string Content;
        /// <summary>
        /// 答案
        /// </summary>
        public string Answer;
        /// <summary>
        /// 试卷部分类型
        /// </summary>
        public QuestionGroupType Group;
        /// <summary>
        /// 类别（基础还是组合）问题类型
        /// </summary>
        public QuestionType Type;
        /// <summary>
        /// 内容类型（基础、组合、题组）
        /// </summary>
        public QuestionContentType ContentType;
        /// <summary>
        /// 自定义分组
        /// </summary>
        public short CustomGroup;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime;
        /// <summary>
        /// 创建人
        /// </summary>
        public string Creater;
        /// <summary>
        /// 屏蔽
        /// </summary>
        public bool Shield;
        /// <summary>
        /// 难度系数
        /// </summary>
        public float DifficultyCoefficient;
        /// <summary>
        /// 布鲁姆层级（主）
        /// </summary>
        public int BloomMain;
        /// <summary>
        /// 布鲁姆层级（副）
        /// </summary>
        public int BloomClass;
        /// <summary>
        /// 题目的基因数据
        /// </summary>
        public string QuestionDNA;
        /// <summary>
        /// 英语考卷题型说明
        /// </summary>
        public QuestionKnowLedge Knowledge;
        /// <summary>
        /// 解析
        /// </summary>
        public string Ana;
    }

    /// <summary>
    /// 分类树结构体
    /// </summary>
    public struct ClassificationInfoStruct
    {
        /// <summary>
        /// Unlike the neighbouring records, this struct has no [Serializable] attribute. It cannot
        /// pass through binary serialisation, alone or inside another serialised object, until that
        /// attribute is added.
        /// </summary>
        public Guid classID;
        public string name;
        /// <summary>
        /// The parent link is what forms the tree. An unset Guid field is Guid.Empty, so a node
        /// built without a parent carries Guid.Empty here.
        /// </summary>
        public Guid parentID;
        /// <summary>
        /// qGroup uses the same QuestionGroupType as QuestionInfo.Group. qcGroup is a plain int
        /// rather than an enum.
        /// </summary>
        public QuestionGroupType qGroup;  
        public int qcGroup; 
        /// <summary>
        /// A DateTime field left unset holds DateTime.MinValue.
        /// </summary>
        public DateTime cTime;
    }

    
    /// <summary>
    /// 考卷题型知识点枚举(英语试卷专用)
    /// </summary>
    public enum QuestionKnowLedge : short
    {
        /// <summary>
        /// The default value of this enum is 0, which is not a named member. A zero-initialised
        /// QuestionInfo therefore carries Knowledge 0, not QK_NONE, so code that tests for QK_NONE
        /// will not match an unset field.
        /// </summary>
        QK_NONE = -1,
        /// <summary>
        /// 听力-1
        /// </summary>
        QK_PART_ONE = 1,
        /// <summary>
        /// 听力-2
        /// </summary>
        QK_PART_TWO = 2,
        /// <summary>
        /// 听力-3
        /// </summary>
        QK_PART_THREE= 3,
        /// <summary>
        /// 听力-4
        /// </summary>
        QK_PART_FOUR= 4,
        /// <summary>
        /// 听力-5
        /// </summary>
        QK_PART_FIVE= 5,

        /// <summary>
        /// 阅读-1
        /// </summary>
        QK_PASSAGE_ONE = 8,
        /// <summary>
        /// 阅读-2
        /// </summary>
        QK_PASSAGE_TWO = 9,
        /// <summary>
        /// 阅读-3
        /// </summary>
        QK_PASSAGE_THREE= 10,
        /// <summary>
        /// 阅读-4
        /// </summary>
        QK_PASSAGE_FOUR = 11,
        /// <summary>
        /// 阅读-SA
        /// </summary>
        QK_SECTION_A = 14,
        /// <summary>
        /// 阅读-SB
        /// </summary>
        QK_SECTION_B = 15,
        /// <summary>
        /// 阅读-SC
        /// </summary>
        QK_SECTION_C = 16,
        /// <summary>
        /// 阅读-SD
        /// </summary>
        QK_SECTION_D = 17,

        /// <summary>
        /// 语言知识-单元1
        /// </summary>
        QK_UNIT_1 = 21,
        /// <summary>
        /// 语言知识-单元2
        /// </summary>
        QK_UNIT_2 = 22,
        /// <summary>
        /// 语言知识-单元3
        /// </summary>
        QK_UNIT_3 = 23,
        /// <summary>
        /// 语言知识-单元4
        /// </summary>
        QK_UNIT_4 = 24,
        /// <summary>
        /// 语言知识-单元5
        /// </summary>
        QK_UNIT_5 = 25,
        /// <summary>
        /// 语言知识-单元6
        /// </summary>
        QK_UNIT_6 = 26,
        /// <summary>
        /// 语言知识-单元7
        /// </summary>
        QK_UNIT_7 = 27,
        /// <summary>
        /// 语言知识-单元8
        /// </summary>
        QK_UNIT_8 = 28,
        /// <summary>
        /// 语言知识-单元9
        /// </summary>
        QK_UNIT_9 = 29,
        /// <summary>
        /// 语言知识-单元10
        /// </summary>
        QK_UNIT_10 = 30,

        /// <summary>
        /// 小初衔接-正确答案
        /// </summary>
        QK_XCTK_A = 33,
        /// <summary>
        /// 小初衔接-小初知识连接
        /// </summary>
        QK_XCTK_B = 34,
    }

    /// <summary>
    /// 题型信息
    /// </summary>
    public struct QuestionTypeInfoStruct
    {
        /// <summary>
        /// 题目题型
        /// </summary>
        public QuestionType QIS_QT;
        /// <summary>
        /// 题目组
        /// </summary>
        public QuestionGroupType QIS_GROUP;
    }

    /// <summary>
    /// 题目内容类型
    /// </summary>
    public enum QuestionContentType : short
    {
        /// <summary>
        /// 基础题
        /// </summary>
        QCT_BASE = 0,
        /// <summary>
        /// 组合题
        /// </summary>
        QCT_COMPREHENSIVE = 1,
        /// <summary>
        /// 题组
        /// </summary>
        QCT_ENHANCE = 2,
    }

    /// <summary>
    /// 题干概括信息
    /// </summary>
    [Serializable]
    public struct QuestionContentStruct
    {
        /// <summary>
        /// CS_ID identifies this summary record. CS_QUESTION_ID links it to its question, and
        /// CS_ClassID to a classification node.
        /// </summary>
        public Guid CS_ID;
        public Guid CS_ClassID;
        public string CS_TARGET_BYPASS;
        /// <summary>
        /// Each content field comes in a plain-text form and an RTF form. Both are stored, so an
        /// edit to one has to be mirrored in the other.
        /// </summary>
        public string CS_TARGET_BYPASS_RTF;
        public string CS_KEYWORD;
        public string CS_KEYWORD_RTF;
        public Guid CS_QUESTION_ID;
    }

    /// <summary>
    /// 问题选项和答案信息
    /// </summary>
    [Serializable]
    public struct ItemOptionAnswerInfo
    {
        public Guid IOA_GUID;
        /// <summary>
        /// Option numbers are plain ints. Nothing in this struct stops duplicate or negative
        /// numbers within one item.
        /// </summary>
        public int IOA_OPTION_NUM;
        public string IOA_OPTION_TEXT;
        /// <summary>
        /// The text and RTF fields hold the same option in two forms. Both are stored, so an edit
        /// to one has to be mirrored in the other.
        /// </summary>
        public string IOA_OPTION_RTF;
        /// <summary>
        /// Each option carries its own flag, so this struct places no limit on how many options of
        /// one item are marked right.
        /// </summary>
        public bool IOA_ISRIGHT;
        public Guid IOA_iID;
        public Guid IOA_qID;
    }

    /// <summary>
    /// This record carries one answer choice with its plain text, RTF text and right-answer flag.
    /// It has no option number or owning IDs, unlike ItemOptionAnswerInfo.
    /// </summary>
    [Serializable]
    public struct ChangeQuestionAnswerInfo
    {
        public Guid AIS_GUID;
        public string AIS_CONTENT_TEXT;
        public string AIS_CONTENT_RTF;
        /// <summary>
        /// This flag only records that media exists. The media bytes travel separately, in
        /// QuestionFileInfo.
        /// </summary>
        public bool AIS_HASMEDIA;
        public bool AIS_ISRIGHT;
    }

    /// <summary>
    /// 英语试卷内容结构体
    /// </summary>
    [Serializable]
    public struct EnglishItemInfo
    {
        /// <summary>
        /// 题目序号
        /// </summary>
        public string EII_ItemNum;

        /// <summary>
        /// 题目类型
        /// </summary>
        public string EII_ItemShowType;

        /// <summary>
        /// 题目
        /// </summary>
        public string EII_ItemTitle;

        /// <summary>
        /// 选择题选项
        /// </summary>
        public List<string> EII_OptionList;

        /// <summary>
        /// 答案
        /// </summary>
        public string EII_ItemAnswer;
        /// <summary>
        /// 难度系数
        /// </summary>
        public string EII_ItemPower;
    }

    /// <summary>
    /// 题目的内容（子项）
    /// </summary>
    [Serializable]
    public struct QuestionItemInfo
    {
        /// <summary>
        /// 子项ID
        /// </summary>
        public Guid QII_ItemID;
        /// <summary>
        /// 子项序号
        /// </summary>
        public int QII_ItemNum;
        /// <summary>
        /// 子项标题文本
        /// </summary>
        public string QII_ItemTitleText;
        /// <summary>
        /// 子项标题的RTF格式
        /// </summary>
        public string QII_ItemTitleRTF;
        /// <summary>
        /// 内容类型
        /// </summary>
        public int QII_ItemShowType;
        /// <summary>
        /// 选项和答案
        /// </summary>
        public List<ItemOptionAnswerInfo> QII_ItemOptionAnswerInfo;
        /// <summary>
        /// 答案（如果有）
        /// </summary>
        public string QII_ItemAnswer;
        /// <summary>
        /// 是否是最后一个
        /// </summary>
        public int QII_ItemLocked;
        /// <summary>
        /// 试题快速诊断的难度系数
        /// </summary>
        public int QII_ItemPower;
        /// <summary>
        /// 备注
        /// </summary>
        public string QII_ItemRemark;
        /// <summary>
        /// 题目ID（所有的子项只有一个题目）
        /// </summary>
        public Guid QII_qID;
    }

    /// <summary>
    /// This struct also has no [Serializable] attribute, so it cannot be binary-serialised the way
    /// the question records can.
    /// </summary>
    public struct CustomSubjectInfo
    {
        public Guid CSI_ID;
        /// <summary>
        /// The index is a short, so it holds values from -32768 to 32767 only.
        /// </summary>
        public short CSI_Index;
        public string CSI_Name;
        public string CSI_Show;
    }
}
