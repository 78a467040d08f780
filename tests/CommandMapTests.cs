/*
 * Checks command dispatch: a CommandMap keyed by procedure number runs the matching handler with
 * the identifier's semicolon-split arguments, returns false when nothing runs, rejects duplicate
 * keys, and compares identifiers without regard to case.
 */
using System;
using BelneVel.KRCModel.Commands;
using Xunit;

namespace BelneVel.Tests
{
	public class CommandMapTests
	{
		[Fact]
		public void InvokeRunsTheHandlerOfTheProcedureWithItsArguments()
		{
			// Each handler stores the arguments it got, so a null array shows that handler never
			// ran.
			object[] got1 = null, got2 = null;
			CommandMap map = new CommandMap(
				new CommandItem((short)1, delegate(object[] a) { got1 = a; }),
				new CommandItem((short)2, delegate(object[] a) { got2 = a; }));

			Assert.True(map.Invoke(new ModulProcIdentifyer("Editor", 2, "a;b")));
			Assert.Null(got1);
			Assert.Equal(new object[] { "a", "b" }, got2);

			// An empty argument string yields an empty array, not null and not one empty string.
			Assert.True(map.Invoke(new ModulProcIdentifyer("Editor", 1, "")));
			Assert.Empty(got1);
		}

		[Fact]
		public void UnknownProcedureOrItemWithoutHandlerGivesFalse()
		{
			CommandMap map = new CommandMap(new CommandItem((short)3, null));

			Assert.False(map.Invoke(new ModulProcIdentifyer("Editor", 4, "")));
			Assert.False(map.Invoke(new ModulProcIdentifyer("Editor", 3, "")));
		}

		[Fact]
		public void SecondItemWithTheSameKeyThrows()
		{
			CommandMap map = new CommandMap(new CommandItem((short)1, null));

			Assert.Throws<ArgumentException>(() => map.Add(new CommandItem((short)1, null)));
		}

		[Fact]
		public void IdentifiersThatDifferOnlyInCaseAreEqualAndHashAlike()
		{
			ModulProcIdentifyer a = new ModulProcIdentifyer("Editor", 5, "x;Y");
			// Module name and arguments differ only in case, while procedure number 5 must match
			// exactly, as the check with 6 shows.
			ModulProcIdentifyer b = new ModulProcIdentifyer("EDITOR", 5, "X;y");

			Assert.True(a.Equals(b));
			Assert.Equal(a.GetHashCode(), b.GetHashCode());
			Assert.False(a.Equals(new ModulProcIdentifyer("Editor", 6, "x;Y")));
		}

		[Fact]
		public void NullOrEmptyPlugInNameThrows()
		{
			Assert.Throws<ArgumentNullException>(() => new ModulProcIdentifyer(null, 1, ""));
			// Assert.Throws matches the exact type, so null and empty names are told apart here.
			Assert.Throws<ArgumentException>(() => new ModulProcIdentifyer("", 1, ""));
		}

		[Fact]
		public void HandledStaysTrueOnceSet()
		{
			CommandCallingEventArgs ea = new CommandCallingEventArgs(new ModulProcIdentifyer("Editor", 1, ""));
			ea.Handled = true;
			// Setting false after true must leave the flag set.
			ea.Handled = false;

			Assert.True(ea.Handled);
		}
	}
}
