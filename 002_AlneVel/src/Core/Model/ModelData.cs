/*
 * Carries progress state that the install and uninstall flows publish with each EventBusService
 * notification, plus success and failure lists. During install, PercentPre holds the sum of the
 * steps already completed. Percent is PercentPre plus the share of the current step. For example,
 * with PercentPre 20 and 35 of a 70-point copy done, Percent is 55. FileCountTotal and
 * FileCountCopySuccess feed the copy share. The lists are created lazily, so the Append helpers
 * and counts never meet a null list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneVel.Core.Model
{
    public class ModelData
    {
        /// <summary>
        /// Set by InstallProcessStart to the path entity in use, so that event handlers can reach
        /// the paths.
        /// </summary>
        public InstallPathEntity InstallPathEntityItem;

        /// <summary>
        /// 文件总次数
        /// </summary>
        public int FileCountTotal { get; set; }
        /// <summary>
        /// 下载列表顺写入成功计数
        /// </summary>
        public int FileCountCopySuccess { get; set; }
       
        /// <summary>
        /// 前一步的完成进度
        /// </summary>
        public int PercentPre { get; set; }
        /// <summary>
        /// 当前步骤需要完成的总进度，（总进度 PercentPre + 当前步骤进度）
        /// </summary>
        public int Percent { get; set; } //整个窗口的进度值，包括最后的解压很多文件时完成的进度
        /// <summary>
        /// 成功清单
        /// </summary>
        public List<String> SucessList {
            get {
                if (sucessList == null)
                {
                    sucessList = new List<string>();
                }

                return sucessList;
            }

            set {
                sucessList = value;
            }
        }
        private List<String> sucessList;
        /// <summary>
        /// 失败清单
        /// </summary>
        public List<String> FailList
        {
            get
            {
                if (failList == null)
                {
                    failList = new List<string>();
                }

                return failList;
            }

            set
            {
                failList = value;
            }
        }
        private List<String> failList;
        /// <summary>
        /// 成功清单帮助方法
        /// </summary>
        /// <param name="fileUrl"></param>
        /// <returns></returns>
        public ModelData AppendSuccess(String fileUrl)
        {
            // Returns this, so calls can be chained. SuccessCount grows by one with each call.
            SucessList.Add(fileUrl);
            return this;
        }
        /// <summary>
        /// 失败清单帮助方法
        /// </summary>
        /// <param name="fileUrl"></param>
        /// <returns></returns>
        public ModelData AppendFail(String fileUrl)
        {
            FailList.Add(fileUrl);
            return this;
        }
        /// <summary>
        /// 成功结果
        /// </summary>
        public int SuccessCount
        {
            get
            {
                // Reads through the lazy getter, so this is 0 when nothing has been appended.
                return SucessList.Count;
            }
        }
        /// <summary>
        /// 失败结果
        /// </summary>
        public int FailCount
        {
            get
            {
                return FailList.Count;
            }
        }
        /// <summary>
        /// 失败清单
        /// </summary>
        public string FailListStr {
            // Joins the failure entries with a comma after each one, so ["a","b"] gives "a,b,". It
            // returns an empty string when the list was never created.
            get {

                if(failList == null || failList.Count < 0)
                {
                    return string.Empty;
                }
                else
                {
                    string result = string.Empty;
                    foreach(string str in failList)
                    {
                        result += str + ","; 
                    }

                    return result;
                }
            }
        }
    }
}
