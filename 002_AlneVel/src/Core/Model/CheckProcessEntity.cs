/*
 * Tracks which of three watched programs are running, found by matching process names, so that a
 * message can be built telling the user what to close. A caller would chain Reset() and then
 * CheckProcessName() once per running process name, then read HasExe or ErrorMsg. The flags only
 * ever go from false to true between calls to Reset. HasInstallOne and HasInstallTwo are plain
 * properties that no method here reads or sets.
 */
using System;

namespace AlneVel.Core.Model
{
    public class CheckProcessEntity
    {
        

        public bool HasRevitExe { get; set; }
        public bool HasNavisworksExe { get; set; }
        public bool HasTornetixMasterExe { get; set; }

        /// <summary>
        /// 检测是否安装了一代（1.0.5.0）
        /// </summary>
        public bool HasInstallOne { get; set; }
        /// <summary>
        /// 检测是否安装了2代（1.1.0.0）
        /// </summary>
        public bool HasInstallTwo { get; set; }

        /// <summary>
        /// These three names are compared exactly against a lowercased input. They carry no
        /// extension, so "Revit" matches RevitExeName but "Revit.exe" does not.
        /// </summary>
        public String RevitExeName = "revit";
        public String NavisworksExeName = "roamer";
        public String TornetixMasterExeName = "bdipmaster";

        public CheckProcessEntity Reset()
        {
            // Clears only the three running flags. HasInstallOne and HasInstallTwo keep their
            // values.
            this.HasRevitExe = false;
            this.HasNavisworksExe = false;
            this.HasTornetixMasterExe = false;
            return this;
        }

        public CheckProcessEntity CheckProcessName(string processName)
        {
            // Lowercases the name so the match ignores case. A null name throws
            // NullReferenceException here. At most one flag is set per call, because the names are
            // checked in an else-if chain.
            processName = processName.ToLower();
            if (RevitExeName.Equals(processName))
            {
                HasRevitExe = true;
            }else if (NavisworksExeName.Equals(processName))
            {
                HasNavisworksExe = true;
            }else if (TornetixMasterExeName.Equals(processName))
            {
                HasTornetixMasterExe = true;
            }

            return this;
        }

        public Boolean HasExe
        {
            get
            {
                return HasRevitExe || HasNavisworksExe || HasTornetixMasterExe;
            }
        }

        public String ErrorMsg
        {
            get
            {
                // Builds the text from the flags. When HasExe is true, each flagged program adds
                // its own label inside the brackets. Otherwise the fixed passing message is
                // returned.
                String msg = String.Empty;
                if (HasExe)
                {
                    msg = "检测到(";
                    if (HasRevitExe) msg += " Revit";
                    if (HasNavisworksExe) msg += " Navisworks";
                    if (HasTornetixMasterExe) msg += " 本地化组件";
                    msg += " )正在运行，请先关闭！";
                }
                else
                {
                    msg = "检测通过！";
                }
                return msg;
            }
        }
        
    }
}
