using System;

namespace CardCommon
{
    /// <summary>
    /// 二代身份证信息，由各读卡器的 ReadIdentityCard 填写
    /// </summary>
    public class IdentityCard
    {
        // 姓名
        public string name;
        // 性别
        public string sex;
        // 民族
        public string nation;
        // 出生日期
        public string dateOfBirth;
        // 住址
        public string address;
        // 身份证号码
        public string identityCardNo;
        // 签发机关
        public string issuingAuthority;
        // 有效期起始日期
        public string effectiveStartDate;
        // 有效期截止日期
        public string effectiveEndDate;
        // 照片（JPG Base64，或读卡器写出的照片文件名）
        public string photoJPGBase64;
    }
}
