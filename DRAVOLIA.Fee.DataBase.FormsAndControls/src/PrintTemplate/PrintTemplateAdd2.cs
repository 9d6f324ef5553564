/*
 * Lets the user place a print template's fields by dragging labels over a page-sized form, then
 * saves their positions. With state 0 it sizes the form from the given PrintInfo and creates one
 * label per field name listed for its print page type. Otherwise it reloads the template by id,
 * fetches a missing background image into a local file and puts each label at its stored X/Y. The
 * Save operator converts the form size back and collects every label's name and location. It then
 * either creates the template and uploads its image, or updates the existing one. The labels list
 * and createdId are shared between the constructor and the Save handler.
 */
namespace DRAVOLIA.Fee.DataBase.FormsAndControls.PrintTemplate
{
    using DRAVOLIA.Fee.Entity.DataBase;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Winforms.Plugins.Shared.Classes;
    using CYLEREL.UI.Components;
    using arvato.WebFrame.Infrastructure.Unity;
    using DRAVOLIA.Fee.Model.Print;
    using System.Collections.Generic;
    using DRAVOLIA.Fee.IBusiness.DataBase;
    using System.Net.Http;
    using System.Net;
    using DevExpress.XtraBars;
    using DRAVOLIA.Fee.IBusiness;

    public class PrintTemplateAdd2 : BasePopForm
    {
        private IContainer components;
        /// <summary>
        /// Point where the left button went down, in the pressed label's coordinates; one field
        /// serves all labels, so it holds only the current drag.
        /// </summary>
        private Point movePoint;

        private readonly Lazy<IPrintInfoBusiness> _business = ServiceFactory.GetLazyService<IPrintInfoBusiness>();

        private readonly Lazy<IPrintXYInfoBusiness> _XYbusiness = ServiceFactory.GetLazyService<IPrintXYInfoBusiness>();


        public PrintTemplateAdd2(int state,PrintInfo printInfo, Guid id)
        {
            this.InitializeComponent();
            // Every label added to the form is also kept here, and Save reads positions only from
            // this list.
            var list = new List<LabelControl>();

            if (state==0)
            {
                // The page size is turned into the form's pixel size via MillimetersToPixelsWidth;
                // Save converts the form size back with PixelsWidthToMillimeters.
                this.Height = MillimetersToPixelsWidth(printInfo.Height);
                this.Width = MillimetersToPixelsWidth(printInfo.Width);

                if (!string.IsNullOrEmpty(printInfo.ImgPath))
                {
                    this.BackgroundImage = Image.FromFile(printInfo.ImgPath);
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                }

                var template = new PrintTemplateHelper();
                // PrintValue is indexed by the print page enum's integer value and holds
                // '|'-separated field names; each name becomes both Name and Text of a label, all
                // starting at (10,10) until dragged.
                var listValue = template.PrintValue[(int)printInfo.PrintPage].Split('|').ToList();
                foreach (var s in listValue)
                {
                    var lbl = new LabelControl {
                        Name = s,
                        Text = s,
                        Location = new Point(10, 10)
                    };
                    lbl.MouseDown += label_MouseDown;
                    lbl.MouseMove += label_MouseMove;
                    list.Add(lbl);
                    this.Controls.Add(lbl);
                }
            }
            else
            {
                // Edit mode ignores the PrintInfo passed in and reloads the template by id; the
                // Save lambda captures the parameter variable, so it works on this reloaded
                // object.
                printInfo = _business.Value.GetDtoById(id);

                // The converted size is divided by 10 here, e.g. a converted 3000 gives a
                // 300-pixel form.
                this.Height = MillimetersToPixelsWidth(printInfo.Height)/10;
                this.Width = MillimetersToPixelsWidth(printInfo.Width)/10;

                // GetLocalImgPath returns null for a stored path that does not resolve beneath its
                // base directory, and then no background is loaded.
                var localImgPath = string.IsNullOrEmpty(printInfo.ImgPath) ? null : GetLocalImgPath(printInfo.ImgPath);
                if (localImgPath != null)
                {
                    // A file already present locally is reused; otherwise it is downloaded from
                    // the host in the DownLoadPrintImgPath app setting, with ImgPath as the URL
                    // path, and Image.FromFile then reads the saved copy.
                    if (!File.Exists(localImgPath))
                    {
                        var client = new WebClient();
                        var hostIp = ConfigurationAppSettingString.GetAppSettingString("DownLoadPrintImgPath");
                        client.DownloadFile("http://"+hostIp+"/"+ printInfo.ImgPath, localImgPath);
                        client.Dispose();
                    }
                    
                    this.BackgroundImage = Image.FromFile(localImgPath);
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                }
                
                // Each stored XY record becomes a draggable label at its saved position, named
                // after its field.
                var listValue = _XYbusiness.Value.GetXYinfos( id);
                foreach (var s in listValue)
                {
                    var lbl = new LabelControl
                    {
                        Name = s.Name,
                        Text = s.Name,
                        Location = new Point(s.X, s.Y)
                    };
                    lbl.MouseDown += label_MouseDown;
                    lbl.MouseMove += label_MouseMove;
                    list.Add(lbl);
                    this.Controls.Add(lbl);
                }
            }

            // Declared outside the Save lambda so the created ID persists between clicks of Save.
            string createdId = null;
            base.Operators.Add(new Operator {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    // The form's current size is converted back with PixelsWidthToMillimeters
                    // before saving.
                    printInfo.Height = PixelsWidthToMillimeters(this.Height);
                    printInfo.Width = PixelsWidthToMillimeters(this.Width);

                    var constAntList = new List<PrintXYInfo>();
                    // One PrintXYInfo per label in list, with the label's Name and its Location
                    // relative to the form.
                    foreach (var lbl in list)
                    {
                        var printXYInfo = new PrintXYInfo();
                        printXYInfo.Name = lbl.Name;
                        printXYInfo.X = lbl.Location.X;
                        printXYInfo.Y = lbl.Location.Y;

                        constAntList.Add(printXYInfo);
                    }

                    var printModel = new PrintModel
                    {
                        printInfo = printInfo
                    };

                    // An unset image path is saved as an empty string rather than null.
                    if (!string.IsNullOrEmpty(printInfo.ImgPath))
                    {
                        printModel.printInfo.ImgPath = printInfo.ImgPath;
                    }
                    else
                    {
                        printModel.printInfo.ImgPath = "";
                    }
                    printModel.list = constAntList;

                    // Create mode calls CreateInfo and may upload; any other state only calls
                    // UpdateInfo and uploads nothing.
                    if (state==0)
                    {
                        // The template is created before the upload because the upload carries its
                        // new ID. A failed upload returns with the record already saved and this
                        // dialog still open; a retry reuses that record and only uploads again.
                        if (createdId == null) createdId = _business.Value.CreateInfo(printModel).ID.ToString();
                        if (!string.IsNullOrEmpty(printModel.printInfo.ImgPath))
                        {
                            using (var httpClient = new HttpClient())
                            {
                                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("text/json"));
                                using (var content = new MultipartFormDataContent())
                                {

                                    // The multipart body has two parts in this order: a part named
                                    // "1" with the new template ID as UTF-8 text, then the image
                                    // bytes with only the file name in the header.
                                    var dataHasList = new List<ByteArrayContent>();
                                    var dataStringContent = new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(createdId));
                                    dataStringContent.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("attachment") { Name = "1" };
                                    dataHasList.Add(dataStringContent);

                                    var dataContentList = new List<ByteArrayContent>();
                                    var imgPath = printInfo.ImgPath;
                                    var byteContent = new ByteArrayContent(File.ReadAllBytes(imgPath));
                                    byteContent.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("attachment")
                                    {
                                        FileName = Path.GetFileName(imgPath)
                                    };
                                    dataContentList.Add(byteContent);

                                    var addContentListToMultipartFormDataContent = new Action<List<ByteArrayContent>>(dataContents =>
                                    {
                                        foreach (var dataContent in dataContents)
                                            content.Add(dataContent);
                                    });
                                    addContentListToMultipartFormDataContent(dataHasList);
                                    addContentListToMultipartFormDataContent(dataContentList);

                                    try
                                    {
                                        // The API host comes from the HttpRuntime cache under
                                        // "ApiHost"; .Result blocks until the post finishes, so a
                                        // transport failure lands in the catch below.
                                        var serverIp = System.Web.HttpRuntime.Cache.Get("ApiHost") as string;
                                        HttpResponseMessage responseMessage = httpClient.PostAsync("http://" + serverIp + "/Upload/PrintFile", content).Result;
                                        // Only status codes 200 to 206 count as success; any other
                                        // status shows a message and returns without closing the
                                        // dialog.
                                        if (responseMessage.StatusCode != HttpStatusCode.OK && responseMessage.StatusCode != HttpStatusCode.Created
                                            && responseMessage.StatusCode != HttpStatusCode.Accepted && responseMessage.StatusCode != HttpStatusCode.NoContent
                                            && responseMessage.StatusCode != HttpStatusCode.NonAuthoritativeInformation && responseMessage.StatusCode != HttpStatusCode.ResetContent
                                            && responseMessage.StatusCode != HttpStatusCode.PartialContent)
                                        {
                                            XtraMessage.Show("上传背景图片失败!");
                                            return;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // Exceptions from building or sending the request end up
                                        // here; the dialog stays open so Save can be pressed
                                        // again.
                                        XtraMessage.Show("上传文件失败,请重试!");
                                        return;
                                    }
                                }
                            }

                        }
                        // Reached when there is no image, or when the upload succeeded.
                        XtraMessage.Show("模版新建成功！");
                        this.Close();
                    }
                    else
                    {
                        _business.Value.UpdateInfo(printModel);
                        XtraMessage.Show("模版编辑成功！");
                        this.Close();
                    }
                    
                }
            });
            
        }

        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hdc, int Index);

        /// <summary>
        /// Joins the base directory and the stored path, resolves the result with Path.GetFullPath,
        /// and returns it only if it still starts with the base directory and names something
        /// beneath it. E.g. "img\a.jpg" gives "D:\img\a.jpg", while "." resolves to "D:\" itself
        /// and gives null.
        /// </summary>
        private static string GetLocalImgPath(string imgPath)
        {
            const string baseDir = @"D:\";
            var fullPath = Path.GetFullPath(baseDir + imgPath);
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) && fullPath.Length > baseDir.Length ? fullPath : null;
        }

        /// <summary>
        /// Records where the drag started inside the label; only the left button counts.
        /// </summary>
        private void label_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.movePoint = e.Location;
            }
        }

        /// <summary>
        /// While the left button is held, the label shifts by how far the pointer moved from its
        /// press point, so that point stays under the cursor. E.g. pressed at (5,3) on a label at
        /// (10,10), a pointer now at (8,7) in the label moves it to (13,14).
        /// </summary>
        private void label_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var lbl = (LabelControl)sender;
                lbl.Location = new Point((lbl.Location.X + e.X) - this.movePoint.X, (lbl.Location.Y + e.Y) - this.movePoint.Y);
            }
        }

        /// <summary>
        /// Reads two device values for a screen device context and returns second / first * length
        /// * 10, using integer division throughout. E.g. values 508 and 1920 give 1920 / 508 = 3,
        /// so a length of 100 returns 3000; the fraction is dropped before multiplying.
        /// </summary>
        public static int MillimetersToPixelsWidth(int length)
        {
            var panel = new Panel();
            var graphics = Graphics.FromHwnd(panel.Handle);
            var ptr = graphics.GetHdc();
            var xdpi = GetDeviceCaps(ptr, 4);
            var height = GetDeviceCaps(ptr, 8);
            graphics.ReleaseHdc(ptr);
            return height / xdpi * length * 10;
        }

        /// <summary>
        /// Reads the same two device values and divides length by their truncated ratio, with no
        /// factor of 10; e.g. with ratio 3, a length of 300 returns 100.
        /// </summary>
        public static int PixelsWidthToMillimeters(int length)
        {
            var panel = new Panel();
            var graphics = Graphics.FromHwnd(panel.Handle);
            var ptr = graphics.GetHdc();
            var xdpi = GetDeviceCaps(ptr, 4);
            var height = GetDeviceCaps(ptr, 8);
            graphics.ReleaseHdc(ptr);
            return length / (height / xdpi);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the form's base properties; every label is added by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x279, 0x1a6);
            base.Name = "PrintTemplateAdd2";
            this.Text = "打印模版设置";
            base.ResumeLayout(false);
        }
    }
}
