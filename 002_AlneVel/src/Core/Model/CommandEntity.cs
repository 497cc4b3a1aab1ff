/*
 * Holds a command file and its argument string, set through the two-argument constructor or the
 * properties.
 */
using System;

namespace AlneVel.Core.Model
{
    public class CommandEntity
    {
        public CommandEntity() { }

        public CommandEntity(string commandFile, string commandArgs)
        {
            CommandFile = commandFile;
            CommandArgs = commandArgs;
        }

        public String CommandFile { get;set; }

        public String CommandArgs { get; set; }
    }
}
