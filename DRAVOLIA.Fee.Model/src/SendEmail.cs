/*
 * Holds SMTP mail settings as plain properties and sends one message through Send. Send builds a
 * MailMessage from the sender, recipients, copies, subject, body and attachment paths. It then
 * sends the message with an SmtpClient that logs in to the configured host with the sender address
 * and password. An attachment error disposes the message and is rethrown as a general Exception.
 * An SmtpException is reported through the return value and the out message instead of being
 * thrown. After the send attempt, both message and client are disposed whether it succeeds or
 * fails.
 */
using System;
using System.Linq;
using System.Text;

namespace DRAVOLIA.Fee.Model
{
    public class SendEmail
    {

            /// <summary>
            /// 设置发送邮件的邮箱
            /// </summary>
            public string mailFrom
            {
                set;
                get;
            }


            /// <summary>
            /// 设置接收邮件的邮箱,可以多个收件人地址
            /// </summary>
            public String[] mailToArray
            {
                set;
                get;
            }

            /// <summary>
            /// 设置抄送地址的邮箱
            /// </summary>
            public String[] mailCcArray
            {
                set;
                get;
            }

            /// <summary>
            ///  设置邮件的标题
            /// </summary>
            public String mailSubject
            {
                set;
                get;
            }

            /// <summary>
            /// 设置邮件的正文
            /// </summary>
            public String mailBody
            {
                set;
                get;
            }

            /// <summary>
            /// 设置发送邮件的邮箱的密码
            /// </summary>
            public string mailPwd
            {
                set;
                get;
            }

            /// <summary>
            /// 主机
            /// </summary>
            public string host
            {
                set;
                get;
            }

            /// <summary>
            /// //邮件正文是否是HTML格式
            /// </summary>
            public bool isbodyHtml
            {
                set;
                get;
            }

            /// <summary>
            ///获取或设置一个包含用于邮件附件文件路径的AttachmentCollection 。
            /// </summary>
            public String[] attachmentsPath
            {
                set;
                get;
            }


            /// <summary>
            /// 发送电邮
            /// 
            /// </summary>
            /// <returns>返回是否发送成功</returns>
            public bool  Send(out string sendErrorMsg)
            {
           
                // MailAddress throws when mailFrom is null, empty or not a valid address, before
                // any message is built.
                System.Net.Mail.MailAddress from = new System.Net.Mail.MailAddress(mailFrom);
                System.Net.Mail.MailMessage myMail = new System.Net.Mail.MailMessage();


                //收件人地址集合
                if (mailToArray != null)
                {
                    // Each entry is passed to MailAddressCollection.Add, which also accepts a
                    // comma-separated list, so one entry may hold several addresses.
                    for (int i = 0; i < mailToArray.Length; i++)
                    {
                        myMail.To.Add(mailToArray[i].ToString());//添加收件人地址到列
                    }
                }

                //抄送地址
                if (mailCcArray != null)
                {
                    for (int i = 0; i < mailCcArray.Length; i++)
                    {
                        myMail.CC.Add(mailCcArray[i].ToString());//添加需要抄送的地址
                    }
                }

                myMail.From = from; //设置此邮件发件人
                myMail.Subject = mailSubject; //设置此邮件的邮件标题
                // The subject is UTF-8 encoded, while the body below uses the platform default
                // encoding.
                myMail.SubjectEncoding = System.Text.Encoding.UTF8;
                myMail.Body = mailBody;//设置邮件的正文
                myMail.BodyEncoding = System.Text.Encoding.Default;//设置邮件内容的编码
                myMail.Priority = System.Net.Mail.MailPriority.High;//设置邮件的优先级
                myMail.IsBodyHtml = isbodyHtml;//设置邮件的内容是否是Html格式。

                try
                {
                    // A null or empty path array adds no attachments.
                    if (attachmentsPath!=null)
                        if (attachmentsPath.Length > 0)
                        {
                            System.Net.Mail.Attachment at = null;
                            foreach (string path in attachmentsPath)
                            {
                                // Attachment opens the file at the path, so a missing or
                                // unreadable file fails here and goes to the catch below.
                                at = new System.Net.Mail.Attachment(path);
                                myMail.Attachments.Add(at);
                            }
                        }
                }
                catch (Exception e)
                {
                    // Disposing the message also releases any attachments already added before the
                    // failure.
                    myMail.Dispose();
                    // The new message carries the full text of the original exception, including
                    // its stack trace.
                    throw new Exception("在添加附件时有错误:" + e.ToString());
                }

                //创建邮件服务器在你的机器上的邮件服务器
                System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient();
                // The sender address also serves as the SMTP user name.
                smtp.Credentials = new System.Net.NetworkCredential(mailFrom, mailPwd);//设置登陆邮箱服务器的账号和密码
                smtp.Host = host;
                try
                {
                    // Only SmtpException is caught below, and other exceptions from Send
                    // propagate. The finally block still disposes both objects.
                    smtp.Send(myMail);  //smtp发送邮件
                    sendErrorMsg = "";
                    return true;
                }
                catch (System.Net.Mail.SmtpException ex)
                {
                    // Message, source and stack trace are joined directly into one string.
                    sendErrorMsg = "发送失败,失败原因是:" + ex.Message + ex.Source + ex.StackTrace;
                    return false;
                }
                finally
                {
                    myMail.Dispose();
                    smtp.Dispose();
                }
        }
             }
}
