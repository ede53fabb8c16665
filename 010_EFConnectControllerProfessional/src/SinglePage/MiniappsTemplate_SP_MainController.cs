/*
 * Serves two HTTP endpoints for one single page. A POST replaces everything stored under an app
 * template id with a submitted SinglePageMainModel, and a GET rebuilds that model from the
 * database. Replacement runs in one transaction: DeleteContentList first removes the current
 * content list entries, the module rows they point to and, when a Form entry exists, its form rows
 * and their control rows. The Insert* helpers then stage new entities, and one SaveChanges writes
 * them. Module types are stored as integers from dicModuleType and dicFormModuleType, and reads
 * join the type tables to turn them back into names, which then pick the delete actions and the
 * per-type Get* queries.
 */
using EF_Connect_Controller;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EF_Connect_Model.Professional.SinglePage;
using EF.Connect.Models;
using EF_Connect_Common;
using EF.Connect.Modules;
using Z.EntityFramework.Extensions;

namespace EF_Connect_Controller.Professional.SinglePage
{
    /// <summary>
    /// 系列化专业单页Controller
    /// </summary>
    public class MiniappsTemplate_SP_MainController:TopController
    {
        #region 内容模块删除委托
        /// <summary>
        /// Maps a content module type name, as read back from the module type table, to the method
        /// that deletes that module's row by id. Form has no entry because DeleteContentList
        /// handles form entries separately.
        /// </summary>
        private Dictionary<string, Action<Guid>> dicModuleDeleteAction = null;
        /// <summary>
        /// Same mapping for the controls inside a form, keyed by the names read from the form
        /// module type table.
        /// </summary>
        private Dictionary<string, Action<Guid>> dicFormModuleDeleteAction = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="context"></param>
        public MiniappsTemplate_SP_MainController(brilavik_applet_wechat_managerEntities context) : base(context) 
        {
            // Both maps are built in the constructor rather than as static fields because the
            // lambdas call instance methods that use this instance's _context.
            dicModuleDeleteAction = new Dictionary<string, Action<Guid>>()
            {
                { "BackMusic", id => DeleteBackMusic(id) },
                { "Carousel", id => DeleteCarousel(id) },
                { "Image", id => DeleteImage(id) },
                { "Map", id => DeleteMap(id) },
                { "Phone", id => DeletePhone(id) },
                { "RichText", id => DeleteRichText(id) },
                { "Video", id => DeleteVideo(id) }
            };
            dicFormModuleDeleteAction = new Dictionary<string, Action<Guid>>()
            {
                { "Radio", id => DeleteFormRadio(id) },
                { "Figure", id => DeleteFormFigure(id) },
                { "DateTime", id => DeleteFormDateTime(id) },
                { "Text", id => DeleteFormText(id) }
            };
        }
        #endregion

        #region 插入
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="singlePageMain"></param>
        /// <returns></returns>
        [HttpPost("Insert")]
        public IActionResult PostInsert([FromBody]SinglePageMainModel singlePageMain)
        {
            // The work is handed to RouteReurn from the base class as a lambda, so Insert runs
            // only when that method invokes it. Insert signals failure by returning false, not by
            // throwing.
            return RouteReurn(() => Insert(singlePageMain));
        } 
        #endregion

        #region 获取
        /// <summary>
        /// 获取完整单页数据
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <returns></returns>
        [HttpGet("GetSinglePageMain/{appTemplateId}")]
        public IActionResult GetSinglePageMain(string appTemplateId)
        {
            // Same pattern as PostInsert. The id arrives as a string and is compared with the text
            // form of the stored Guid in the queries below.
            return RouteReurn(() => GetSinglePageMainModel(appTemplateId));
        } 
        #endregion

        #region 删除
        /// <summary>
        /// 删除压缩包的内容列表数据
        /// 删除内容模块，针对某些子表的同步删除，如：图片、轮播图
        /// </summary>
        /// <param name="appTemplateId"></param>
        private void DeleteContentList(string appTemplateId)
        {
            // The entries come from a join with the module type table, so ModuleType here is a
            // name such as "Carousel", not the stored integer.
            List<SinglePageContentListModel> currentContentList = GetCurrentSinglePageContentList(appTemplateId);
            // Nothing is stored for this template, so there are no module, form or content list
            // rows to remove.
            if(currentContentList == null || currentContentList.Count <= 0)
            {
                return;
            }
            string formId = string.Empty;
            foreach (var item in currentContentList)
            {
                // The form entry's own rows are not deleted inside the loop; its id is kept so its
                // controls can be removed afterwards. If several Form entries exist, the later one
                // in DivSort order overwrites the earlier.
                if(item.ModuleType == "Form")
                {
                    // ModuleId is nullable, and .Value throws when an entry has no module id;
                    // inside Insert that exception leads to a rollback.
                    formId = item.ModuleId.Value.ToString();
                }
                else if (dicModuleDeleteAction.ContainsKey(item.ModuleType))
                {
                    // For example, an entry with type "Image" and ModuleId g runs DeleteImage(g),
                    // which removes the ImageTable row whose ID is g.
                    dicModuleDeleteAction[item.ModuleType].Invoke(item.ModuleId.Value);
                }
            }
            if(!string.IsNullOrEmpty(formId))
            {
                // Reads this form's rows with their type names, ordered by Sort, so each control
                // can be routed to its own delete action.
                var currentFormModels = GetCurrentSinglePageFormModels(formId);
                foreach (var item in currentFormModels)
                {
                    if (dicFormModuleDeleteAction.ContainsKey(item.ModuleType))
                    {
                        dicFormModuleDeleteAction[item.ModuleType].Invoke(item.ModuleId.Value);
                    }
                }
                // The form rows are removed after their controls, because the controls were found
                // through them. DeleteFromQuery from Z.EntityFramework.Extensions runs the delete
                // against the database at once, without waiting for SaveChanges.
                _context.BrilaVik_MiniappsTemplate_SP_FormTableSet.Where(sp => sp.FormId.ToString() == formId).DeleteFromQuery();
            }
            // The content list rows go last, after every module id they held has been used for the
            // deletes above; Insert then adds fresh entries.
            _context.BrilaVik_MiniappsTemplate_SP_ContentListTableSet.Where(sp => sp.AppsTemplateId.ToString() == appTemplateId).DeleteFromQuery();
        } 
        #endregion

        #region 静态通用锁
        private static object ModuleDeleteLock = new object();
        private static object FormModuleDeleteLock = new object(); 
        #endregion

        #region Module数据删除
        /// <summary>
        /// 删除内容-背景音乐
        /// </summary>
        /// <param name="id"></param>
        private void DeleteBackMusic(Guid id)
        {
            // Unlike the other delete helpers, this one loads the matching rows into the change
            // tracker, marks them removed and saves straight away. The removal is therefore
            // written before Insert's final SaveChanges.
            _context.BrilaVik_MiniappsTemplate_SP_BackMusicTableSet.RemoveRange(
                        _context.BrilaVik_MiniappsTemplate_SP_BackMusicTableSet.Where(sp => sp.ID == id));
            _context.SaveChanges();
        }

        /// <summary>
        /// 删除内容-轮播图
        /// </summary>
        /// <param name="id"></param>
        private void DeleteCarousel(Guid id)
        {
            // Each Carousel content entry points at one carousel row, so DeleteContentList calls
            // this once per entry.
            _context.BrilaVik_MiniappsTemplate_SP_CarouselTableSet.Where(sp => sp.ID == id).DeleteFromQuery();
        }

        /// <summary>
        /// 删除内容-图片
        /// </summary>
        /// <param name="id"></param>
        private void DeleteImage(Guid id)
        {
            // Removes one image row by the id taken from its content entry.
            _context.BrilaVik_MiniappsTemplate_SP_ImageTableSet.Where(sp => sp.ID == id).DeleteFromQuery();
        }

        /// <summary>
        /// 删除内容-地图
        /// </summary>
        /// <param name="id"></param>
        private void DeleteMap(Guid id)
        {
            // Removes only the page's map row. The shared map record it points to through MapId
            // stays, because InsertMaps looks such records up rather than creating them.
            _context.BrilaVik_MiniappsTemplate_SP_MapTableSet.Where(sp => sp.ID == id).DeleteFromQuery();
        }

        /// <summary>
        /// 删除内容-电话
        /// </summary>
        /// <param name="id"></param>
        private void DeletePhone(Guid id)
        {
            // Removes the phone row referenced by the page's Phone entry.
            _context.BrilaVik_MiniappsTemplate_SP_PhoneTableSet.Where(sp => sp.ID == id).DeleteFromQuery();
        }

        /// <summary>
        /// 删除内容-富文本
        /// </summary>
        /// <param name="id"></param>
        private void DeleteRichText(Guid id)
        {
            // Removes one rich text block by id.
            _context.BrilaVik_MiniappsTemplate_SP_RichTextTableSet.Where(sp => sp.ID == id).DeleteFromQuery();
        }

        /// <summary>
        /// 删除内容-视频
        /// </summary>
        /// <param name="id"></param>
        private void DeleteVideo(Guid id)
        {
            // Removes one video row by id.
            _context.BrilaVik_MiniappsTemplate_SP_VideoTableSet.Where(sp => sp.ID == id).DeleteFromQuery();
        }
        #endregion

        #region FormModule数据删除
        /// <summary>
        /// 删除表单-时间控件数据
        /// </summary>
        /// <param name="id"></param>
        private void DeleteFormDateTime(Guid id)
        {
            // Called through dicFormModuleDeleteAction with the ModuleId of a form row whose type
            // name is "DateTime".
            _context.BrilaVik_MiniappsTemplate_SP_FormDateTimeTableSet.Where(sp => sp.ID == id).DeleteFromQuery();
        }

        /// <summary>
        /// 删除表单-图片控件
        /// </summary>
        /// <param name="id"></param>
        private void DeleteFormFigure(Guid id)
        {
            // Called for form rows typed "Figure".
            _context.BrilaVik_MiniappsTemplate_SP_FormFigureTableSet.Where(sp => sp.ID == id).DeleteFromQuery();
        }

        /// <summary>
        /// 删除表单-单选按钮控件
        /// </summary>
        /// <param name="id"></param>
        private void DeleteFormRadio(Guid id)
        {
            // Called for form rows typed "Radio"; the option content and radio name go with the
            // row.
            _context.BrilaVik_MiniappsTemplate_SP_FormRadioTableSet.Where(sp => sp.ID == id).DeleteFromQuery();
        }

        /// <summary>
        /// 删除表单-文本控件
        /// </summary>
        /// <param name="id"></param>
        private void DeleteFormText(Guid id)
        {
            // Called for form rows typed "Text".
            _context.BrilaVik_MiniappsTemplate_SP_FormTextTableSet.Where(sp => sp.ID == id).DeleteFromQuery();
        } 
        #endregion

        #region 提交压缩包内容
        /// <summary>
        /// 新增方法
        /// </summary>
        /// <param name="singlePageMain"></param>
        /// <returns></returns>
        private bool Insert(SinglePageMainModel singlePageMain)
        {
            // Everything from the deletes through the final SaveChanges happens inside this one
            // database transaction, which is committed only when every step succeeds.
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    /// 先删除隶属于该小程序视图的内容模块数据元与表单模块数据元
                    DeleteContentList(singlePageMain.AppTemplateId);

                    /// 再进行压缩包内容数据的插入
                    InsertContentList(singlePageMain.singlePageContentList);
                    // Module rows keep the IDs sent by the client, and the content list entries
                    // added just before reference them through ModuleId. These calls only stage
                    // entities; nothing is inserted until SaveChanges below. InsertContentList has
                    // no null guard, so a missing content list throws and the call returns false.
                    InsertCarousels(singlePageMain.SinglePageCarousels);
                    InsertRichTexts(singlePageMain.singlePageRichTexts);
                    InsertImages(singlePageMain.singlePageImages);
                    InsertMaps(singlePageMain.singlePageMaps);
                    // Background music and phone are single objects rather than lists, and a null
                    // value adds no row.
                    InsertPageBackMusic(singlePageMain.SinglePageBackMusic);
                    InsertPhone(singlePageMain.SinglePagePhone);
                    InsertVideos(singlePageMain.singlePageVideos);
                    /// 如果内容模块中有“表单”数据元，则进行表单数据的插入
                    if (singlePageMain.HasForm == true && singlePageMain.singlePageFormOrdin != null)
                    {
                        // Form data is written only when HasForm is true, the form wrapper is
                        // present and it holds at least one form row. Control lists sent without
                        // form rows are ignored.
                        if(singlePageMain.singlePageFormOrdin.SinglePageForms?.Count > 0)
                        {
                            // Form rows get new IDs and store type integers from
                            // dicFormModuleType. Control rows keep their submitted IDs, which the
                            // form rows reference through ModuleId.
                            InsertForms(singlePageMain.singlePageFormOrdin.SinglePageForms);
                            InsertFormDateTimes(singlePageMain.singlePageFormOrdin.SinglePageFormDateTimes);
                            InsertFormFigures(singlePageMain.singlePageFormOrdin.SinglePageFormFigures);
                            InsertFormRadios(singlePageMain.singlePageFormOrdin.SinglePageFormRadios);
                            InsertFormTexts(singlePageMain.singlePageFormOrdin.SinglePageFormTexts);
                            // The header is handled last and takes the template id, because it is
                            // compared with that template's stored header history.
                            InsertFormHeader(singlePageMain.AppTemplateId, singlePageMain.singlePageFormOrdin.SinglePageFormHeader);
                        }
                    }
                   
                    /// 最后保存一次上下文数据库，提交压缩包解压后的内容数据
                    _context.SaveChanges();
                    // Commit is reached only after SaveChanges has written all staged inserts
                    // without error.
                    transaction.Commit();
                    return true;
                }
                catch (Exception)
                {
                    // Any exception, such as an unknown type name or a template id that is not a
                    // Guid, undoes the transaction, and the endpoint's result is false. The
                    // exception itself is not passed on.
                    transaction.Rollback();
                    return false;
                }
            }
        }

        /// <summary>
        /// 提交内容列表
        /// </summary>
        /// <param name="singlePageContents"></param>
        private void InsertContentList(List<SinglePageContentListModel> singlePageContents)
        {
            // Each entry gets a new ID. The previous entries were removed by DeleteContentList, so
            // entry IDs do not carry over between submissions.
            List<BrilaVik_MiniappsTemplate_SP_ContentListTable> contents = new List<BrilaVik_MiniappsTemplate_SP_ContentListTable>();
            foreach (var item in singlePageContents)
            {
                // The type name is turned into its stored integer through dicModuleType; for
                // example "Map" becomes 5. A name missing from the dictionary throws
                // KeyNotFoundException, which Insert catches.
                contents.Add(new BrilaVik_MiniappsTemplate_SP_ContentListTable()
                {
                    AppsTemplateId = item.AppsTemplateId,
                    DivSort = item.DivSort,
                    ExtInfo = item.ExtInfo,
                    ID = Guid.NewGuid(),
                    ModuleId = item.ModuleId,
                    ModuleType = dicModuleType[item.ModuleType]
                });
            }
            // Only stages the rows; they are written by the SaveChanges in Insert.
            _context.BrilaVik_MiniappsTemplate_SP_ContentListTableSet.AddRange(contents);
        }

        /// <summary>
        /// 提交背景音乐
        /// </summary>
        /// <param name="singlePageBackMusic"></param>
        private void InsertPageBackMusic(SinglePageBackMusicModel singlePageBackMusic)
        {
            // A page may have no background music, and null simply adds no row.
            if (singlePageBackMusic == null)
            {
                return;
            }
            _context.BrilaVik_MiniappsTemplate_SP_BackMusicTableSet.Add(new BrilaVik_MiniappsTemplate_SP_BackMusicTable()
            {
                ID = singlePageBackMusic.ID,
                MusicUrl = singlePageBackMusic.MusicUrl
            });
        }

        /// <summary>
        /// 提交标题轮播图
        /// </summary>
        /// <param name="singlePageCarousels"></param>
        private void InsertCarousels(List<SinglePageCarouselModel> singlePageCarousels)
        {
            // A null or empty list adds nothing. The other list helpers below use the same guard.
            if(singlePageCarousels == null || singlePageCarousels.Count <= 0)
            {
                return;
            }
            List<BrilaVik_MiniappsTemplate_SP_CarouselTable> carousels = new List<BrilaVik_MiniappsTemplate_SP_CarouselTable>();
            foreach (var item in singlePageCarousels)
            {
                carousels.Add(new BrilaVik_MiniappsTemplate_SP_CarouselTable()
                {
                    ID = item.ID,
                    CarouselUrl = item.CarouselUrl
                });
            }
            // AddRange stages all carousel rows at once, each with the ID and URL the client sent.
            _context.BrilaVik_MiniappsTemplate_SP_CarouselTableSet.AddRange(carousels);
        }

        /// <summary>
        /// 提交表单登记
        /// </summary>
        /// <param name="singlePageForms"></param>
        private void InsertForms(List<SinglePageFormModel> singlePageForms)
        {
            // Without form rows nothing is staged; Insert has already checked the count, so this
            // guard only matters for other callers.
            if (singlePageForms == null || singlePageForms.Count <= 0)
            {
                return;
            }
            List<BrilaVik_MiniappsTemplate_SP_FormTable> forms = new List<BrilaVik_MiniappsTemplate_SP_FormTable>();
            foreach (var item in singlePageForms)
            {
                // ModuleType is converted with dicFormModuleType, so "Text" is stored as 4. An
                // unknown name throws, and Insert rolls back.
                forms.Add(new BrilaVik_MiniappsTemplate_SP_FormTable()
                {
                    ID = Guid.NewGuid(),
                    FormId = item.FormId,
                    ModuleId = item.ModuleId,
                    Sort = item.Sort,
                    ModuleType = dicFormModuleType[item.ModuleType]
                });
            }
            _context.BrilaVik_MiniappsTemplate_SP_FormTableSet.AddRange(forms);
        }

        /// <summary>
        /// 提交图片
        /// </summary>
        /// <param name="singlePageImages"></param>
        private void InsertImages(List<SinglePageImageModel> singlePageImages)
        {
            if (singlePageImages == null || singlePageImages.Count <= 0)
            {
                return;
            }
            // Image rows keep the submitted ID, which must match the ModuleId of their content
            // list entry.
            List<BrilaVik_MiniappsTemplate_SP_ImageTable> images = new List<BrilaVik_MiniappsTemplate_SP_ImageTable>();
            foreach (var item in singlePageImages)
            {
                images.Add(new BrilaVik_MiniappsTemplate_SP_ImageTable()
                {
                    ID = item.ID,
                    ImageUrl = item.ImageUrl
                });
            }
            _context.BrilaVik_MiniappsTemplate_SP_ImageTableSet.AddRange(images);
        }

        /// <summary>
        /// 提交地图
        /// </summary>
        /// <param name="singlePageMaps"></param>
        private void InsertMaps(List<SinglePageMapModel> singlePageMaps)
        {
            if (singlePageMaps == null || singlePageMaps.Count <= 0)
            {
                return;
            }
            List<BrilaVik_MiniappsTemplate_SP_MapTable> maps = new List<BrilaVik_MiniappsTemplate_SP_MapTable>();
            foreach (var item in singlePageMaps)
            {
                // The map's address and coordinates are not stored on the page row. Instead, the
                // existing shared map record with the same address and the exact same X and Y
                // values is found, and its ID is stored as MapId.
                var mapId = QueryMapId(item.Address, item.PointX, item.PointY);
                maps.Add(new BrilaVik_MiniappsTemplate_SP_MapTable()
                {
                    ID = item.ID,
                    MapId = mapId
                });
            }
            _context.BrilaVik_MiniappsTemplate_SP_MapTableSet.AddRange(maps);
        }
        /// <summary>
        /// Matches on all three values at once, and the double values must be exactly equal, not
        /// merely close.
        /// </summary>
        private Guid QueryMapId(string addressName, double? pointX, double? pointY)
        {
            // SingleOrDefault throws when several shared records match; that exception ends Insert
            // with a rollback.
            return _context.BrilaVik_CommonMapInfoSet.Where(map => map.PointX == pointX && map.PointY == pointY && map.Address == addressName)
                .Select(map => map.ID).SingleOrDefault();
        }

        /// <summary>
        /// 提交电话
        /// </summary>
        /// <param name="singlePagePhone"></param>
        private void InsertPhone(SinglePagePhoneModel singlePagePhone)
        {
            if (singlePagePhone == null)
            {
                return;
            }
            // Name and phone number are copied as given, under the client's ID.
            _context.BrilaVik_MiniappsTemplate_SP_PhoneTableSet.Add(new BrilaVik_MiniappsTemplate_SP_PhoneTable()
            {
                ID = singlePagePhone.ID,
                Phone = singlePagePhone.Phone,
                Name = singlePagePhone.Name
            });
        }

        /// <summary>
        /// 提交富文本编辑器
        /// </summary>
        /// <param name="singlePageRichTexts"></param>
        private void InsertRichTexts(List<SinglePageRichTextModel> singlePageRichTexts)
        {
            if (singlePageRichTexts == null || singlePageRichTexts.Count <= 0)
            {
                return;
            }
            // Rich text content is stored as sent, one row per block.
            List<BrilaVik_MiniappsTemplate_SP_RichTextTable> richTexts = new List<BrilaVik_MiniappsTemplate_SP_RichTextTable>();
            foreach (var item in singlePageRichTexts)
            {
                richTexts.Add(new BrilaVik_MiniappsTemplate_SP_RichTextTable()
                {
                    ID = item.ID,
                    TextContent = item.TextContent
                });
            }
            _context.BrilaVik_MiniappsTemplate_SP_RichTextTableSet.AddRange(richTexts);
        }

        /// <summary>
        /// 提交视频
        /// </summary>
        /// <param name="singlePageVideos"></param>
        private void InsertVideos(List<SinglePageVideoModel> singlePageVideos)
        {
            if (singlePageVideos == null || singlePageVideos.Count <= 0)
            {
                return;
            }
            // Video rows keep the submitted ID and URL.
            List<BrilaVik_MiniappsTemplate_SP_VideoTable> videos = new List<BrilaVik_MiniappsTemplate_SP_VideoTable>();
            foreach (var item in singlePageVideos)
            {
                videos.Add(new BrilaVik_MiniappsTemplate_SP_VideoTable()
                {
                    ID = item.ID,
                    VideoUrl = item.VideoUrl
                });
            }
            _context.BrilaVik_MiniappsTemplate_SP_VideoTableSet.AddRange(videos);
        }

        /// <summary>
        /// 提交表单时间控件数据
        /// </summary>
        /// <param name="SinglePageFormDateTimes"></param>
        private void InsertFormDateTimes(List<SinglePageFormDateTimeModel> SinglePageFormDateTimes)
        {
            if (SinglePageFormDateTimes == null || SinglePageFormDateTimes.Count <= 0)
            {
                return;
            }
            // Date-time controls store only their ID and name.
            List<BrilaVik_MiniappsTemplate_SP_FormDateTimeTable> dateTimes = new List<BrilaVik_MiniappsTemplate_SP_FormDateTimeTable>();
            foreach(var item in SinglePageFormDateTimes)
            {
                dateTimes.Add(new BrilaVik_MiniappsTemplate_SP_FormDateTimeTable()
                {
                    ID = item.ID,
                    Name = item.Name
                });
            }
            _context.BrilaVik_MiniappsTemplate_SP_FormDateTimeTableSet.AddRange(dateTimes);
        }

        /// <summary>
        /// 提交表单图片控件数据
        /// </summary>
        /// <param name="SinglePageFormFigures"></param>
        private void InsertFormFigures(List<SinglePageFormFigureModel> SinglePageFormFigures)
        {
            if (SinglePageFormFigures == null || SinglePageFormFigures.Count <= 0)
            {
                return;
            }
            // Figure controls store only their ID and name.
            List<BrilaVik_MiniappsTemplate_SP_FormFigureTable> formFigures = new List<BrilaVik_MiniappsTemplate_SP_FormFigureTable>();
            foreach (var item in SinglePageFormFigures)
            {
                formFigures.Add(new BrilaVik_MiniappsTemplate_SP_FormFigureTable()
                {
                    ID = item.ID,
                    Name = item.Name
                });
            }
            _context.BrilaVik_MiniappsTemplate_SP_FormFigureTableSet.AddRange(formFigures);
        }

        /// <summary>
        /// 提交表单单选按钮控件数据
        /// </summary>
        /// <param name="SinglePageFormRadios"></param>
        private void InsertFormRadios(List<SinglePageFormRadioModel> SinglePageFormRadios)
        {
            if (SinglePageFormRadios == null || SinglePageFormRadios.Count <= 0)
            {
                return;
            }
            List<BrilaVik_MiniappsTemplate_SP_FormRadioTable> formRadios = new List<BrilaVik_MiniappsTemplate_SP_FormRadioTable>();
            foreach (var item in SinglePageFormRadios)
            {
                // Radio rows carry both the option content and the radio name.
                formRadios.Add(new BrilaVik_MiniappsTemplate_SP_FormRadioTable()
                {
                    ID = item.ID,
                    Content = item.Content,
                    RadioName = item.RadioName
                });
            }
            _context.BrilaVik_MiniappsTemplate_SP_FormRadioTableSet.AddRange(formRadios);
        }

        /// <summary>
        /// 提交表单文本控件数据
        /// </summary>
        /// <param name="SinglePageFormTexts"></param>
        private void InsertFormTexts(List<SinglePageFormTextModel> SinglePageFormTexts)
        {
            if (SinglePageFormTexts == null || SinglePageFormTexts.Count <= 0)
            {
                return;
            }
            // Text controls store only their ID and name.
            List<BrilaVik_MiniappsTemplate_SP_FormTextTable> formTexts = new List<BrilaVik_MiniappsTemplate_SP_FormTextTable>();
            foreach (var item in SinglePageFormTexts)
            {
                formTexts.Add(new BrilaVik_MiniappsTemplate_SP_FormTextTable()
                {
                    ID = item.ID,
                    Name = item.Name
                });
            }
            _context.BrilaVik_MiniappsTemplate_SP_FormTextTableSet.AddRange(formTexts);
        }
        #endregion

        #region 获取压缩包内容
        /// <summary>
        /// 获取完整单页内容
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <returns></returns>
        private SinglePageMainModel GetSinglePageMainModel(string appTemplateId)
        {
            // Builds the model from the content list outward: each module type's entries select
            // that type's table rows by ModuleId.
            SinglePageMainModel singlePageMain = new SinglePageMainModel();
            // The list is ordered by DivSort and returned unchanged, so the client gets the module
            // order together with the data.
            var currentSinglePageContentList = GetCurrentSinglePageContentList(appTemplateId);
            singlePageMain.singlePageContentList = currentSinglePageContentList;
            singlePageMain.AppTemplateId = appTemplateId;
            // SingleOrDefault yields null when there is no BackMusic entry and throws if there are
            // two. The same holds for Phone below.
            singlePageMain.SinglePageBackMusic = GetBackMusic(currentSinglePageContentList.Where(content => content.ModuleType == "BackMusic").SingleOrDefault());
            // The list helpers return null, not an empty list, when no entry of their type exists.
            singlePageMain.SinglePageCarousels = GetCarousels(currentSinglePageContentList.Where(content => content.ModuleType == "Carousel").ToList());
            singlePageMain.singlePageImages = GetImages(currentSinglePageContentList.Where(content => content.ModuleType == "Image").ToList());
            singlePageMain.singlePageMaps = GetMaps(currentSinglePageContentList.Where(content => content.ModuleType == "Map").ToList());
            singlePageMain.SinglePagePhone = GetPhone(currentSinglePageContentList.Where(content => content.ModuleType == "Phone").SingleOrDefault());
            singlePageMain.singlePageRichTexts = GetRichTexts(currentSinglePageContentList.Where(content => content.ModuleType == "RichText").ToList());
            singlePageMain.singlePageVideos = GetVideos(currentSinglePageContentList.Where(content => content.ModuleType == "Video").ToList());
            // HasForm and singlePageFormOrdin are set only when a Form entry exists; otherwise
            // they keep the values the new model starts with.
            if(currentSinglePageContentList.Any(content => content.ModuleType == "Form"))
            {
                singlePageMain.HasForm = true;
                singlePageMain.singlePageFormOrdin = new SinglePageFormOrdinModel();
                // The Form entry's ModuleId is the FormId shared by its form rows. A null ModuleId
                // turns into an empty string, which matches no form rows.
                singlePageMain.singlePageFormOrdin.SinglePageForms = GetCurrentSinglePageFormModels(
                    currentSinglePageContentList.Where(content => content.ModuleType == "Form").Select(content => content.ModuleId.ToString()).SingleOrDefault());
                // Each control list is filtered from the form rows by type name. The form header
                // is not read back here.
                singlePageMain.singlePageFormOrdin.SinglePageFormDateTimes = GetFormDateTimes(singlePageMain.singlePageFormOrdin.SinglePageForms.Where(form => form.ModuleType == "DateTime").ToList());
                singlePageMain.singlePageFormOrdin.SinglePageFormFigures = GetFormFigures(singlePageMain.singlePageFormOrdin.SinglePageForms.Where(form => form.ModuleType == "Figure").ToList());
                singlePageMain.singlePageFormOrdin.SinglePageFormRadios = GetFormRadios(singlePageMain.singlePageFormOrdin.SinglePageForms.Where(form => form.ModuleType == "Radio").ToList());
                singlePageMain.singlePageFormOrdin.SinglePageFormTexts = GetFormTexts(singlePageMain.singlePageFormOrdin.SinglePageForms.Where(form => form.ModuleType == "Text").ToList());
            }
            return singlePageMain;
        }

        /// <summary>
        /// 获取完整单页内容列表Model
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <returns></returns>
        private List<SinglePageContentListModel> GetCurrentSinglePageContentList(string appTemplateId)
        {
            // The inner join drops entries whose type integer has no row in the module type table.
            // The joined Name is what the rest of the controller matches on.
            return (from content in _context.BrilaVik_MiniappsTemplate_SP_ContentListTableSet
                    where content.AppsTemplateId.ToString() == appTemplateId
                    join moduleType in _context.BrilaVik_MiniappsTemplate_SP_ModuleTypeTableSet on content.ModuleType equals moduleType.ID
                    orderby content.DivSort
                    select new SinglePageContentListModel
                    {
                        AppsTemplateId = content.AppsTemplateId,
                        DivSort = content.DivSort,
                        ExtInfo = content.ExtInfo,
                        ModuleId = content.ModuleId,
                        ModuleType = moduleType.Name
                    }).ToList();
        }

        /// <summary>
        /// 获取完整单页表单内容列表Model
        /// </summary>
        /// <param name="currentFormId"></param>
        /// <returns></returns>
        private List<SinglePageFormModel> GetCurrentSinglePageFormModels(string currentFormId)
        {
            // Same shape as the content list query: the rows of one FormId, joined to the form
            // module type table for their names and ordered by Sort.
            return (from form in _context.BrilaVik_MiniappsTemplate_SP_FormTableSet
                    where form.FormId.ToString() == currentFormId
                    join moduleType in _context.BrilaVik_MiniappsTemplate_SP_FormModuleTypeTableSet on form.ModuleType equals moduleType.ID
                    orderby form.Sort
                    select new SinglePageFormModel
                    {
                        FormId = form.FormId,
                        Sort = form.Sort,
                        ModuleId = form.ModuleId,
                        ModuleType = moduleType.Name
                    }).ToList();
        }
        #endregion

        #region 通用数据元查询获取
        /// <summary>
        /// 查询背景音乐链接
        /// </summary>
        /// <param name="singlePageContentList"></param>
        /// <returns></returns>
        private SinglePageBackMusicModel GetBackMusic(SinglePageContentListModel singlePageContentList)
        {
            // Stays null when there is no entry, or when no music row has the entry's ModuleId.
            SinglePageBackMusicModel singlePageBackMusic = null;
            if(singlePageContentList != null)
            {
                singlePageBackMusic = _context.BrilaVik_MiniappsTemplate_SP_BackMusicTableSet.Where(sp => sp.ID == singlePageContentList.ModuleId)
                    .Select(sp => new SinglePageBackMusicModel()
                    {
                        ID = sp.ID,
                        MusicUrl = sp.MusicUrl
                    }).SingleOrDefault();
            }
            return singlePageBackMusic;
        }

        /// <summary>
        /// 查询轮播图链接
        /// </summary>
        /// <param name="singlePageContentLists"></param>
        /// <returns></returns>
        private List<SinglePageCarouselModel> GetCarousels(List<SinglePageContentListModel> singlePageContentLists)
        {
            List<SinglePageCarouselModel> singlePageCarousels = null;
            if(singlePageContentLists?.Count > 0)
            {
                // Contains over the entries' ModuleIds fetches every carousel row of the page in
                // one query. No ordering is applied, so the rows may come back in a different
                // order than DivSort.
                singlePageCarousels = _context.BrilaVik_MiniappsTemplate_SP_CarouselTableSet
                    .Where(sp => singlePageContentLists.Select(list => list.ModuleId).Contains(sp.ID))
                    .Select(sp => new SinglePageCarouselModel()
                    {
                        ID = sp.ID,
                        CarouselUrl = sp.CarouselUrl
                    })
                    .ToList();
            }
            return singlePageCarousels;
        }

        /// <summary>
        /// 查询图片链接
        /// </summary>
        /// <param name="singlePageContentLists"></param>
        /// <returns></returns>
        private List<SinglePageImageModel> GetImages(List<SinglePageContentListModel> singlePageContentLists)
        {
            List<SinglePageImageModel> singlePageImages = null;
            if (singlePageContentLists?.Count > 0)
            {
                // One query for all image rows referenced by the page's Image entries.
                singlePageImages = _context.BrilaVik_MiniappsTemplate_SP_ImageTableSet
                    .Where(sp => singlePageContentLists.Select(list => list.ModuleId).Contains(sp.ID))
                    .Select(sp => new SinglePageImageModel()
                    {
                        ID = sp.ID,
                        ImageUrl = sp.ImageUrl
                    })
                    .ToList();
            }
            return singlePageImages;
        }

        /// <summary>
        /// 查询地图根据地址坐标值
        /// </summary>
        /// <param name="singlePageContentLists"></param>
        /// <returns></returns>
        private List<SinglePageMapModel> GetMaps(List<SinglePageContentListModel> singlePageContentLists)
        {
            List<SinglePageMapModel> singlePageMaps = null;
            if (singlePageContentLists?.Count > 0)
            {
                // Joins each page map row with its shared map record to return the address and
                // coordinates. A row whose MapId has no shared record is left out by the inner
                // join.
                singlePageMaps = _context.BrilaVik_MiniappsTemplate_SP_MapTableSet
                    .Where(map => singlePageContentLists.Select(list => list.ModuleId).Contains(map.ID))
                    .Join(_context.BrilaVik_CommonMapInfoSet, map => map.MapId, commonMap => commonMap.ID, (map, commonMap) => new SinglePageMapModel()
                    {
                        ID = map.ID,
                        Address = commonMap.Address,
                        PointX = commonMap.PointX,
                        PointY = commonMap.PointY
                    }).ToList();
            }
            return singlePageMaps;
        }

        /// <summary>
        /// 查询电话信息
        /// </summary>
        /// <param name="singlePageContentList"></param>
        /// <returns></returns>
        private SinglePagePhoneModel GetPhone(SinglePageContentListModel singlePageContentList)
        {
            SinglePagePhoneModel singlePagePhone = null;
            if (singlePageContentList != null)
            {
                // SingleOrDefault gives null when no phone row has this id.
                singlePagePhone = _context.BrilaVik_MiniappsTemplate_SP_PhoneTableSet.Where(sp => sp.ID == singlePageContentList.ModuleId)
                    .Select(sp => new SinglePagePhoneModel()
                    {
                        ID = sp.ID,
                        Phone = sp.Phone,
                        Name = sp.Name
                    }).SingleOrDefault();
            }
            return singlePagePhone;
        }

        /// <summary>
        /// 查询富文本编辑器内容
        /// </summary>
        /// <param name="singlePageContentLists"></param>
        /// <returns></returns>
        private List<SinglePageRichTextModel> GetRichTexts(List<SinglePageContentListModel> singlePageContentLists)
        {
            List<SinglePageRichTextModel> singlePageRichTexts = null;
            if (singlePageContentLists?.Count > 0)
            {
                // Fetches every rich text block referenced by the entries; the order is not tied
                // to DivSort.
                singlePageRichTexts = _context.BrilaVik_MiniappsTemplate_SP_RichTextTableSet
                    .Where(sp => singlePageContentLists.Select(list => list.ModuleId).Contains(sp.ID))
                    .Select(sp => new SinglePageRichTextModel()
                    {
                        ID = sp.ID,
                        TextContent = sp.TextContent
                    })
                    .ToList();
            }
            return singlePageRichTexts;
        }

        /// <summary>
        /// 查询视频链接
        /// </summary>
        /// <param name="singlePageContentLists"></param>
        /// <returns></returns>
        private List<SinglePageVideoModel> GetVideos(List<SinglePageContentListModel> singlePageContentLists)
        {
            List<SinglePageVideoModel> singlePageVideos = null;
            if (singlePageContentLists?.Count > 0)
            {
                // Fetches every video referenced by the entries in one query.
                singlePageVideos = _context.BrilaVik_MiniappsTemplate_SP_VideoTableSet
                    .Where(sp => singlePageContentLists.Select(list => list.ModuleId).Contains(sp.ID))
                    .Select(sp => new SinglePageVideoModel()
                    {
                        ID = sp.ID,
                        VideoUrl = sp.VideoUrl
                    })
                    .ToList();
            }
            return singlePageVideos;
        }
        #endregion

        #region 表单数据元的查询获取
        /// <summary>
        /// 查询表单时间控件数据
        /// </summary>
        /// <param name="singlePageForms"></param>
        /// <returns></returns>
        private List<SinglePageFormDateTimeModel> GetFormDateTimes(List<SinglePageFormModel> singlePageForms)
        {
            List<SinglePageFormDateTimeModel> SinglePageFormDateTimes = null;
            if (singlePageForms?.Count > 0)
            {
                // Fetches all date-time controls referenced by this form's rows in one query, or
                // stays null when the form has none.
                SinglePageFormDateTimes = _context.BrilaVik_MiniappsTemplate_SP_FormDateTimeTableSet
                    .Where(sp => singlePageForms.Select(list => list.ModuleId).Contains(sp.ID))
                    .Select(sp => new SinglePageFormDateTimeModel()
                    {
                        ID = sp.ID,
                        Name = sp.Name
                    })
                    .ToList();
            }
            return SinglePageFormDateTimes;
        }

        /// <summary>
        /// 查询表单图片控件
        /// </summary>
        /// <param name="singlePageForms"></param>
        /// <returns></returns>
        private List<SinglePageFormFigureModel> GetFormFigures(List<SinglePageFormModel> singlePageForms)
        {
            List<SinglePageFormFigureModel> SinglePageFormFigures = null;
            if (singlePageForms?.Count > 0)
            {
                // Figure controls are selected by the ModuleIds of the Figure form rows.
                SinglePageFormFigures = _context.BrilaVik_MiniappsTemplate_SP_FormFigureTableSet
                    .Where(sp => singlePageForms.Select(list => list.ModuleId).Contains(sp.ID))
                    .Select(sp => new SinglePageFormFigureModel()
                    {
                        ID = sp.ID,
                        Name = sp.Name
                    })
                    .ToList();
            }
            return SinglePageFormFigures;
        }

        /// <summary>
        /// 查询表单单选按钮控件数据
        /// </summary>
        /// <param name="singlePageForms"></param>
        /// <returns></returns>
        private List<SinglePageFormRadioModel> GetFormRadios(List<SinglePageFormModel> singlePageForms)
        {
            List<SinglePageFormRadioModel> SinglePageFormRadios = null;
            if (singlePageForms?.Count > 0)
            {
                // Returns content and radio name for each referenced radio control.
                SinglePageFormRadios = _context.BrilaVik_MiniappsTemplate_SP_FormRadioTableSet
                    .Where(sp => singlePageForms.Select(list => list.ModuleId).Contains(sp.ID))
                    .Select(sp => new SinglePageFormRadioModel()
                    {
                        ID = sp.ID,
                        Content = sp.Content,
                        RadioName = sp.RadioName
                    })
                    .ToList();
            }
            return SinglePageFormRadios;
        }

        /// <summary>
        /// 查询表单文本控件数据
        /// </summary>
        /// <param name="singlePageForms"></param>
        /// <returns></returns>
        private List<SinglePageFormTextModel> GetFormTexts(List<SinglePageFormModel> singlePageForms)
        {
            List<SinglePageFormTextModel> SinglePageFormTexts = null;
            if (singlePageForms?.Count > 0)
            {
                // Text controls are selected by the ModuleIds of the Text form rows.
                SinglePageFormTexts = _context.BrilaVik_MiniappsTemplate_SP_FormTextTableSet
                    .Where(sp => singlePageForms.Select(list => list.ModuleId).Contains(sp.ID))
                    .Select(sp => new SinglePageFormTextModel()
                    {
                        ID = sp.ID,
                        Name = sp.Name
                    })
                    .ToList();
            }
            return SinglePageFormTexts;
        }
        #endregion

        #region 常规通用赋值
        /// <summary>
        /// Stored integers for the content module types. GetCurrentSinglePageContentList turns them
        /// back into names through the type table, so a saved type reads back under the same name
        /// only when that table's row with this ID carries it.
        /// </summary>
        private static readonly Dictionary<string, int> dicModuleType = new Dictionary<string, int>()
        {
            { "BackMusic", 1 },{ "Carousel", 2 },
            { "Form", 3 },{ "Image", 4 },
            { "Map", 5 },{ "Phone", 6 },
            { "RichText", 7 },{ "Video", 8 }
        };
        /// <summary>
        /// Stored integers for the form control types, read back through the form module type table
        /// in the same way.
        /// </summary>
        private static readonly Dictionary<string, int> dicFormModuleType = new Dictionary<string, int>()
        {
           { "Radio", 1 },{ "Figure", 2 },
           { "DateTime", 3 },{ "Text", 4 }
        };
        #endregion

        #region 表单头部工具按钮操作
        /// <summary>
        /// 插入历史表单表头
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <param name="singlePageFormHeader"></param>
        private void InsertFormHeader(string appTemplateId, SinglePageFormHeaderModel singlePageFormHeader)
        {
            // When no header is submitted, the header history stays unchanged.
            if(singlePageFormHeader == null)
            {
                return;
            }
            /// 比对新插入表头与上次插入表头数据是否相同（比对表头、比对是否在启用状态）
            if(_context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
                .Any(head => head.AppsTemplateId.ToString() == appTemplateId && head.FromHeader == singlePageFormHeader.FromHeader && head.IsStart == true))
            {
                /// 数据相同，此次插入无效
                return;
            }
            /// 比对新插入表头是否与磁盘所有历史表头数据相同
            if (_context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
                .Any(head => head.AppsTemplateId.ToString() == appTemplateId))
            {
                // count is the number of headers already kept for this template and numbers the
                // header being retired. For example, with two stored headers the active one is
                // renamed 历史表单2.
                int count = _context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
                    .Where(head => head.AppsTemplateId.ToString() == appTemplateId).Count();
                /// 存在历史插入表头是否与本次提交相同
                if (_context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
                    .Any(head => head.AppsTemplateId.ToString() == appTemplateId && head.FromHeader == singlePageFormHeader.FromHeader))
                {
                    // At this point the matching header cannot be the active one, since that case
                    // returned above, so name is the history name of an older header.
                    // SingleOrDefault throws if two inactive headers share this FromHeader.
                    // UpdateFromQuery then writes to the database immediately.
                    string name = _context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
                        .Where(head => head.AppsTemplateId.ToString() == appTemplateId && head.FromHeader == singlePageFormHeader.FromHeader && head.IsStart != true)
                        .Select(head => head.Name)
                        .SingleOrDefault();
                    /// 存在相同内容数据，本次插入的现有表头显示名得到更新，原先的表头重置显示名为当前表单
                    _context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
                        .Where(head => head.AppsTemplateId.ToString() == appTemplateId && head.IsStart == true)
                        .UpdateFromQuery(head => new BrilaVik_MiniappsTemplate_SP_FormHeaderTable() 
                        {
                            Name = name,
                            IsStart = false
                        });
                    // Runs after the first update. The header just deactivated has a different
                    // FromHeader, so this filter picks only the matching older header, which
                    // becomes active under the name 当前表单; the two headers swap names and states.
                    _context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
                        .Where(head => head.AppsTemplateId.ToString() == appTemplateId && head.FromHeader == singlePageFormHeader.FromHeader && head.IsStart != true)
                        .UpdateFromQuery(head => new BrilaVik_MiniappsTemplate_SP_FormHeaderTable()
                        {
                            Name = "当前表单",
                            IsStart = true
                        });
                    return;
                }
                else
                {
                    // Only when no headers were counted is the new header inserted without
                    // retiring another.
                    if(count == 0)
                    {
                        InsertNewFormHeader(appTemplateId, singlePageFormHeader);
                        return;
                    }
                    // The active header is retired under a numbered history name before the new
                    // one is added as active.
                    _context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
                        .Where(head => head.AppsTemplateId.ToString() == appTemplateId && head.IsStart == true)
                        .UpdateFromQuery(head => new BrilaVik_MiniappsTemplate_SP_FormHeaderTable()
                        {
                            Name = "历史表单" + count.ToString(),
                            IsStart = false
                        });
                    // Staged with Add, so the new header is written by Insert's final SaveChanges,
                    // after the UpdateFromQuery above has already run.
                    InsertNewFormHeader(appTemplateId, singlePageFormHeader);
                    return;
                }
            }
            else
            {
                // This is the first header for the template, so it is simply added as the active
                // one.
                InsertNewFormHeader(appTemplateId, singlePageFormHeader);
            }
        }
        /// <summary>
        /// 插入新表头
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <param name="singlePageFormHeader"></param>
        private void InsertNewFormHeader(string appTemplateId, SinglePageFormHeaderModel singlePageFormHeader)
        {
            // Guid.Parse throws on a template id that is not a Guid, which Insert turns into a
            // rollback. CreateTime uses the server's local time.
            _context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet.Add(new BrilaVik_MiniappsTemplate_SP_FormHeaderTable()
            {
                AppsTemplateId = Guid.Parse(appTemplateId),
                CreateTime = DateTime.Now,
                FromHeader = singlePageFormHeader.FromHeader,
                ID = Guid.NewGuid(),
                IsStart = true,
                Name = "当前表单"
            });
        } 
        #endregion
    }
}
