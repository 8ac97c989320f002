/*
 * Describes one entry of a test setup sequence: a profile, a read-only key and password, editable
 * subject, recording and repeat-count settings, and queries for file sizes and the last write
 * time.
 */
namespace Agilent.B1500.Test.Methods.ServiceInterface
{
	using System;
    using System.Collections.Generic;

    public interface ITestSetupSequenceItem
	{
		ITestSetupProfile Profile { get; }

		string Key { get; }

		bool Subjected { get; set; }

		bool Recording { get; set; }

		int TestRepeatCount { get; set; }

		string Password { get; }

		/// <summary>
		/// Both file-size queries return lists of long, so one item can report several sizes.
		/// </summary>
		List<long> GetFileSize();

		List<long> GetChildrenFileSize();

		DateTime GetLastWriteTime();
	}
}
