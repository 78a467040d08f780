/*
 * Defines the read-only shape of a log entry and the enumerations used to classify it by class,
 * level and type.
 */
using System;

namespace BelneVel.KRCModel.LogBook
{
	/// <summary>
	/// Summary description for LogData.
	/// </summary>
	public abstract class LogData
	{
		/// <summary>
		/// The class values are distinct single bits: 1, 2 and 4.
		/// </summary>
		public enum LogClasses
		{
			Unknown = 0,
			Info = 1,
            Warning = 2,
            Error = 4
		}
        
        /// <summary>
        /// Levels are spaced by 10, so higher values mean more detail, from Off at 0 up to Debug at
        /// 30.
        /// </summary>
        public enum LogLevels
        {
            Off			= 0,
            Normal		= 10,
            Advanced	= 20,
            Debug		= 30
        }
        
        /// <summary>
        /// The type values are single bits from 256 upward, so they never overlap the class bits 1
        /// to 4.
        /// </summary>
        public enum LogTypes
        {
            Unknown			= 0,
            Boot			= 256,
            UserAction		= 512,
            System			= 1024,
            Process			= 2048,
            Installation	= 4096
        }
		
		protected LogData()
		{
		}
        
        public abstract string Source { get; }
        public abstract LogTypes Type { get; }
        public abstract LogClasses Class { get; }
        public abstract string Instance { get; }
        public abstract long MessageNo { get; }
        public abstract long LogNo { get; }
        public abstract LogLevels Level { get; }
        public abstract string DBModuleName { get; }
        public abstract string DBKey { get; }
        public abstract string DBShortKey { get; }
        public abstract string[] Parameters { get; }
        public abstract bool[] DBParameters { get; }
        public abstract string Optional { get; }
        public abstract DateTime DateTime { get; }
	}
}
