/*
 * Carries a message entry attached under a company user and a staff id. It holds its content,
 * creation time and last-modified time, each in a property backed by its own private field. It
 * applies no validation or defaults, and ToString delegates to the GetString extension from
 * EvveRel.Domain.Seedwork.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO {
    public class ConsignmentNoteArticleDTO {
        #region Property:ConsignmentNoteArticleId 编号;
        /// <summary>
        /// Non-nullable long, so an entry that has not been assigned an id reads as 0.
        /// </summary>
        private long _ConsignmentNoteArticleId;

        public long ConsignmentNoteArticleId {
            get { return _ConsignmentNoteArticleId; }
            set { _ConsignmentNoteArticleId = value; }
        }
        #endregion
        #region Property:CompanyUserId 车主ID;
        /// <summary>
        /// Non-nullable int, so an unset owner reads as 0 rather than null.
        /// </summary>
        private int _CompanyUserId;

        public int CompanyUserId {
            get { return _CompanyUserId; }
            set { _CompanyUserId = value; }
        }
        #endregion
        #region Property:StaffId 业务员编号;
        private string _StaffId;

        public string StaffId {
            get { return _StaffId; }
            set { _StaffId = value; }
        }
        #endregion
        #region Property:ArticleContent 留言内容;
        private string _ArticleContent;

        public string ArticleContent {
            get { return _ArticleContent; }
            set { _ArticleContent = value; }
        }
        #endregion
        #region Property:InputTime 创建时间;
        private DateTime? _InputTime;

        public DateTime? InputTime {
            get { return _InputTime; }
            set { _InputTime = value; }
        }
        #endregion
        #region Property:LastModifyTime 最后修改时间;
        /// <summary>
        /// Nothing in this class updates this when other properties change. The caller must set it
        /// explicitly on every edit.
        /// </summary>
        private DateTime? _LastModifyTime;
        
        public DateTime? LastModifyTime {
            get { return _LastModifyTime; }
            set { _LastModifyTime = value; }
        }
        #endregion
        /// <summary>
        /// 显示对象信息
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            return this.GetString();
        }
    }
}
