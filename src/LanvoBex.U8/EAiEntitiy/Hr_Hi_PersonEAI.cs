namespace LanvoBex.U8.EAiEntitiy
{
    /// <summary>
    /// Every field is a string, including the dates and the 0-or-1 bpsnperson flag. The type
    /// therefore checks no format, enumeration value or archive code. The rules in the member
    /// comments, such as codes that must exist in HR_Duty_Class, TJobClass, TJobGrad, TJobRank,
    /// Bank or Department, and values taken from the document's enumerations, hold only if whoever
    /// fills this object applies them. Any member left unset stays null. cdept_num and cdepcode are
    /// two separate department codes. Only cdepcode carries the rule that it must exist in
    /// Department, and nothing in this class keeps the two equal. dpvaliddate and dpinvaliddate are
    /// independent strings, so no ordering between start and end is enforced here.
    /// </summary>
    public class Hr_Hi_PersonEAI
    {
        /// <summary>
        /// 职员编码：不能为空
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 职员名称： 不能为空
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 英文名
        /// </summary>
        public string cPsn_NameEN { get; set; }
        /// <summary>
        /// 工号
        /// </summary>
        public string JobNumber { get; set; }
        /// <summary>
        /// 职员属性：必需是文档中的枚举值
        /// </summary>
        public string cpsnproperty { get; set; }
        /// <summary>
        /// 性别：必需是文档中的枚举值
        /// </summary>
        public string rsex { get; set; }
        /// <summary>
        /// 人员状态：必需是文档中的枚举值
        /// </summary>
        public string rEmployState { get; set; }
        /// <summary>
        /// 职位类别：必需是文档中的枚举值
        /// </summary>
        public string rpersontype { get; set; }
        /// <summary>
        /// 就职形式：必需是文档中的枚举值
        /// </summary>
        public string EmploymentForm { get; set; }
        /// <summary>
        /// 职务类别编码：必需存在于职务类别档案中（HR_Duty_Class）
        /// </summary>
        public string cdutyclass { get; set; }
        /// <summary>
        /// 岗位编码：必需存在于岗位档案中（TJobClass）
        /// </summary>
        public string cjobcode { get; set; }
        /// <summary>
        /// 职务编码：必需存在于职务档案中（TJobGrad）
        /// </summary>
        public string cjobgradecode { get; set; }
        /// <summary>
        /// 职级编码：必需存在于职级档案中（TJobRank）
        /// </summary>
        public string cjobrankcode { get; set; }
        /// <summary>
        /// 证件类型：必需是文档中的枚举值
        /// </summary>
        public string rIDType { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string vIDNo { get; set; }
        /// <summary>
        /// 是否业务员：取值0或1 
        /// </summary>
        public string bpsnperson { get; set; }
        /// <summary>
        /// 部门编码
        /// </summary>
        public string cdept_num { get; set; }
        /// <summary>
        /// 银行编码：必需存在于银行目录档案中(Bank)
        /// </summary>
        public string cpsnbankcode { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string cpsnaccount { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public string dbirthdate { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string cpsnmobilephone { get; set; }
        /// <summary>
        /// 办公电话
        /// </summary>
        public string cpsnophone { get; set; }
        /// <summary>
        /// 传真
        /// </summary>
        public string cpsnfphone { get; set; }
        /// <summary>
        /// 内线电话
        /// </summary>
        public string cpsninphone { get; set; }
        /// <summary>
        /// 电子邮件
        /// </summary>
        public string cpsnemail { get; set; }
        /// <summary>
        /// 家庭地址
        /// </summary>
        public string cpsnfaddr { get; set; }
        /// <summary>
        /// 邮编
        /// </summary>
        public string cpsnpostcode { get; set; }
        /// <summary>
        /// 通讯地址
        /// </summary>
        public string cpsnpostaddr { get; set; }
        /// <summary>
        /// QQ号码
        /// </summary>
        public string cpsnqqcode { get; set; }
        /// <summary>
        /// 主页
        /// </summary>
        public string cpsnurl { get; set; }
        /// <summary>
        /// 办公室
        /// </summary>
        public string cpsnoseat { get; set; }

        /// <summary>
        /// 所属部门编码：必需存在于部门档案中（Department）
        /// </summary>
        public string cdepcode { get; set; }

        /// <summary>
        /// 暂不启用
        /// </summary>
        public string fcreditquantity { get; set; }
        /// <summary>
        /// 暂不启用
        /// </summary>
        public string icredate { get; set; }
        /// <summary>
        /// 暂不启用
        /// </summary>
        public string ccregrade { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public string dpvaliddate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string dpinvaliddate { get; set; }
        /// <summary>
        /// 籍贯
        /// </summary>
        public string rNativePlace { get; set; }
        /// <summary>
        /// 国籍：必需是文档中的枚举值
        /// </summary>
        public string rNational { get; set; }
        /// <summary>
        /// 婚姻状况：必需是文档中的枚举值
        /// </summary>
        public string rMarriStatus { get; set; }
        /// <summary>
        /// 个人照片
        /// </summary>
        public string MPicture { get; set; }
        /// <summary>
        /// 健康状况：必需是文档中的枚举值
        /// </summary>
        public string rhealthStatus { get; set; }
        /// <summary>
        /// 户口所在地：必需是文档中的枚举值
        /// </summary>
        public string rPerResidence { get; set; }
        /// <summary>
        /// 证件别名
        /// </summary>
        public string vAliaName { get; set; }
        /// <summary>
        /// 参加工作日期
        /// </summary>
        public string dJoinworkDate { get; set; }
        /// <summary>
        /// 入职日期
        /// </summary>
        public string dEnterDate { get; set; }
        /// <summary>
        /// 转正日期
        /// </summary>
        public string dRegularDate { get; set; }
        /// <summary>
        /// 社会保障号
        /// </summary>
        public string vSSNo { get; set; }
        /// <summary>
        /// 进入本单位日期
        /// </summary>
        public string dEnterUnitDate { get; set; }
        /// <summary>
        /// 试用期期限
        /// </summary>
        public string bProbation { get; set; }
    }
}
