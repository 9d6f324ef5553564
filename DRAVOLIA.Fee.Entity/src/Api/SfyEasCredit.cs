using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DRAVOLIA.Fee.Entity.Api
{
    /// <summary>
    /// 贷方
    /// </summary>
    [Table("sfy_eas_credit")]
    public class SfyEasCredit : RowVersion_DTO
    {
        /// <summary>
        /// 客户编码
        /// </summary>
        [Column("code")]
        public string Code { get; set; }

        /// <summary>
        /// 区间段
        /// </summary>
        [Column("period")]
        public string Period { get; set; }

        /// <summary>
        /// 预收账款
        /// </summary>
        [Column("2711_02")]
        public decimal? C2711_02 { get; set; }

        /// <summary>
        /// 应收帐款-物业服务费_进入吕井系统_面积＞0收费对象_户式物业费_期初
        /// </summary>
        [Column("1122_08_01")]
        public decimal? C1122_08_01 { get; set; }

        /// <summary>
        /// 应收帐款-物业服务费_进入吕井系统_面积＞0收费对象_户式物业费_本期
        /// </summary>
        [Column("1122_08_02")]
        public decimal? C1122_08_02 { get; set; }

        /// <summary>
        /// 应收帐款-物业服务费_进入吕井系统_面积＞0收费对象_户式物业费_预收月份_期初
        /// </summary>
        [Column("1122_08_06")]
        public decimal? C1122_08_06 { get; set; }

        /// <summary>
        /// 应收帐款-物业服务费_进入吕井系统_面积＞0收费对象_户式物业费_预收月份_本期
        /// </summary>
        [Column("1122_08_10")]
        public decimal? C1122_08_10 { get; set; }

        /// <summary>
        /// 应收帐款-物业服务费_进入吕井系统_面积＞0收费对象_户式物业费_预收违约金_期初
        /// </summary>
        [Column("1122_08_13")]
        public decimal? C1122_08_13 { get; set; }

        /// <summary>
        /// 应收帐款-物业服务费_进入吕井系统_面积＞0收费对象_户式物业费_预收违约金_本期
        /// </summary>
        [Column("1122_08_14")]
        public decimal? C1122_08_14 { get; set; }

        /// <summary>
        /// 应收帐款-物业服务费_进入吕井系统_面积＞0收费对象_户式物业费_预收滞纳金_期初
        /// </summary>
        [Column("1122_08_15")]
        public decimal? C1122_08_15 { get; set; }

        /// <summary>
        /// 应收帐款-物业服务费_进入吕井系统_面积＞0收费对象_户式物业费_预收滞纳金_本期
        /// </summary>
        [Column("1122_08_17")]
        public decimal? C1122_08_17 { get; set; }

        /// <summary>
        /// 预存款余额_筑享家_期初
        /// </summary>
        [Column("2203_08_01")]
        public decimal? C2203_08_01 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_存出保证金户式物_期初
        /// </summary>
        [Column("2241_01_02")]
        public decimal? C2241_01_02 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_存出保证金-一次性装修垃圾清运押金_期初
        /// </summary>
        [Column("2241_01_02_11")]
        public decimal? C2241_01_02_11 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_存出保证金-垃圾清运押金_期初
        /// </summary>
        [Column("2241_01_02_12")]
        public decimal? C2241_01_02_12 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_户式物业服务费_本期
        /// </summary>
        [Column("2241_01_03")]
        public decimal? C2241_01_03 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_户式物业服务费_违约金_本期
        /// </summary>
        [Column("2241_01_04_10")]
        public decimal? C2241_01_04_10 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_保证金本金_期初
        /// </summary>
        [Column("2241_01_05")]
        public decimal? C2241_01_05 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_保证金本金_本期
        /// </summary>
        [Column("2241_01_05_10")]
        public decimal? C2241_01_05_10 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_船泊系统预约表_期初
        /// </summary>
        [Column("2241_01_07")]
        public decimal? C2241_01_07 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_装修垃圾清运费_期初
        /// </summary>
        [Column("2241_01_10_01")]
        public decimal? C2241_01_10_01 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_装修垃圾清运费_期初_一次性
        /// </summary>
        [Column("2241_01_10_02")]
        public decimal? C2241_01_10_02 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_垃圾清运费_期初
        /// </summary>
        [Column("2241_01_10_03")]
        public decimal? C2241_01_10_03 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_装修垃圾清运费_本期
        /// </summary>
        [Column("2241_01_10_05")]
        public decimal? C2241_01_10_05 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_垃圾清运费_本期
        /// </summary>
        [Column("2241_01_10_06_10")]
        public decimal? C2241_01_10_06_10 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_家居建材配送费_期初
        /// </summary>
        [Column("2241_01_12")]
        public decimal? C2241_01_12 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_出售固定资产_期初
        /// </summary>
        [Column("2241_01_13")]
        public decimal? C2241_01_13 { get; set; }

        /// <summary>
        /// 其他应付款-物业服务费_进入吕井系统_面积＞0收费对象_存出保证金-船位号使用权出售_期初
        /// </summary>
        [Column("2241_01_21")]
        public decimal? C2241_01_21 { get; set; }

        /// <summary>
        /// 主营业务收入-物业服务费_进入吕井系统_面积＞0收费对象_物业费增值服务费收取_资源费_期初
        /// </summary>
        [Column("6001_01_02_03")]
        public decimal? C6001_01_02_03 { get; set; }

        /// <summary>
        /// 主营业务收入-物业服务费_进入吕井系统_面积＞0收费对象_购房赠送物业费_期初
        /// </summary>
        [Column("6001_01_03")]
        public decimal? C6001_01_03 { get; set; }

        /// <summary>
        /// 主营业务收入-物业服务费_进入吕井系统_面积＞0收费对象_业委会使用_期初
        /// </summary>
        [Column("6001_01_05")]
        public decimal? C6001_01_05 { get; set; }

        /// <summary>
        /// 主营业务收入-物业服务费_进入吕井系统_面积＞0收费对象_物业费增值服务费_期初
        /// </summary>
        [Column("6001_01_08")]
        public decimal? C6001_01_08 { get; set; }

        /// <summary>
        /// 主营业务收入-物业服务费_进入吕井系统_面积＞0收费对象_装修垃圾清运费_期初
        /// </summary>
        [Column("6001_01_10_01")]
        public decimal? C6001_01_10_01 { get; set; }

        /// <summary>
        /// 主营业务收入-物业服务费_进入吕井系统_面积＞0收费对象_垃圾清运费_期初
        /// </summary>
        [Column("6001_01_10_02")]
        public decimal? C6001_01_10_02 { get; set; }

        /// <summary>
        /// 主营业务收入-物业服务费_进入吕井系统_面积＞0收费对象_家居建材配送费_期初
        /// </summary>
        [Column("6001_01_10_04")]
        public decimal? C6001_01_10_04 { get; set; }

        /// <summary>
        /// 主营业务收入-物业服务费_进入吕井系统_面积＞0收费对象_期初
        /// </summary>
        [Column("6001_01_99")]
        public decimal? C6001_01_99 { get; set; }

        /// <summary>
        /// 预存款余额_筑享家_预存款余额_本期
        /// </summary>
        [Column("2203_08_02")]
        public decimal? C2203_08_02 { get; set; }

        /// <summary>
        /// 预存款余额_筑享家_预存权益物业费_本期
        /// </summary>
        [Column("2203_08_11")]
        public decimal? C2203_08_11 { get; set; }

        /// <summary>
        /// 预存款余额_筑享家_充值赠送物业费_期初
        /// </summary>
        [Column("2203_08_06")]
        public decimal? C2203_08_06 { get; set; }

        /// <summary>
        /// 预存款余额_筑享家_充值赠送物业费_本期
        /// </summary>
        [Column("2203_08_12")]
        public decimal? C2203_08_12 { get; set; }

        /// <summary>
        /// 预存款余额-筑享家-已消费金额_期初
        /// </summary>
        [Column("2203_07_03")]
        public decimal? C2203_07_03 { get; set; }

        /// <summary>
        /// 预存款余额-筑享家-已消费金额_本期
        /// </summary>
        [Column("2203_08_03")]
        public decimal? C2203_08_03 { get; set; }
    }
}
