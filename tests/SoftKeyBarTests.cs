/*
 * Checks soft key bars: SetButton fills a slot of a seven-key bar and marks it dynamic, and a
 * key's command dispatches through a CommandMap. Bad indexes and arrays throw, Clone copies each
 * key so the copy compares equal, and Clear empties the bar.
 */
using System;
using BelneVel.KRCModel.Commands;
using Xunit;

namespace BelneVel.Tests
{
	public class SoftKeyBarTests
	{
		/// <summary>
		/// Builds a named bar whose key 0 runs procedure 10 with "a;b", so two bars built with the
		/// same text compare equal.
		/// </summary>
		static SoftKeyBar Build(string text)
		{
			SoftKeyBar bar = new SoftKeyBar("Editor", "Main");
			bar.SetButton(0, text, 10, "a;b", "Editor");
			return bar;
		}

		[Fact]
		public void SetButtonMakesTheBarDynamicAndTheKeyDispatchesItsCommand()
		{
			SoftKeyBar bar = new SoftKeyBar("Editor", "Main");
			Assert.False(bar.IsDynamic);

			bar.SetButton(3, "Open", 10, "a;b", "Editor");
			Assert.True(bar.IsDynamic);
			// The bar holds seven slots no matter which slot was set.
			Assert.Equal(7, bar.Buttons.Length);

			object[] got = null;
			CommandMap map = new CommandMap(new CommandItem((short)10, delegate(object[] a) { got = a; }));
			Assert.True(map.Invoke(bar.Buttons[3].Command));
			Assert.Equal(new object[] { "a", "b" }, got);
		}

		[Fact]
		public void InvalidIndexOrArrayThrows()
		{
			SoftKeyBar bar = new SoftKeyBar("Editor", "Main");

			// Slots 7 and -1 lie outside the seven slots, and a six-key array is rejected for its
			// length.
			Assert.Throws<ArgumentOutOfRangeException>(() => bar.SetButton(7, null));
			Assert.Throws<ArgumentOutOfRangeException>(() => bar.SetButton(-1, null));
			Assert.Throws<ArgumentNullException>(() => new SoftKeyBar(null));
			Assert.Throws<ArgumentException>(() => new SoftKeyBar(new SoftKeyButton[6]));
		}

		[Fact]
		public void CloneCopiesTheKeysAndEqualsTheOriginal()
		{
			SoftKeyBar bar = Build("Open");
			bar.SetButton(1, new SoftKeyButton("Empty", null));

			SoftKeyBar copy = (SoftKeyBar)bar.Clone();

			// The copy holds new key objects, yet their commands compare equal, and a key without
			// a command and an empty slot stay null.
			Assert.NotSame(bar.Buttons[0], copy.Buttons[0]);
			Assert.Equal("Open", copy.Buttons[0].ButtonText);
			Assert.True(bar.Buttons[0].Command.Equals(copy.Buttons[0].Command));
			Assert.Equal("Empty", copy.Buttons[1].ButtonText);
			Assert.Null(copy.Buttons[1].Command);
			Assert.Null(copy.Buttons[2]);
			Assert.True(bar.Equals(copy));
		}

		[Fact]
		public void BarEqualsOneBuiltAlikeButNotOneWhoseKeyTextDiffers()
		{
			Assert.True(Build("Open").Equals(Build("Open")));
			Assert.Equal(Build("Open").GetHashCode(), Build("Open").GetHashCode());
			Assert.False(Build("Open").Equals(Build("Close")));
		}

		[Fact]
		public void UnnamedBarAndKeyWithoutCommandCompareAndHash()
		{
			SoftKeyBar bar = new SoftKeyBar(new SoftKeyButton[7]);
			bar.SetButton(0, new SoftKeyButton("Empty", null));

			Assert.True(bar.Equals(bar.Clone()));
			Assert.Equal(bar.GetHashCode(), bar.Clone().GetHashCode());
		}

		[Fact]
		public void ClearEmptiesTheBar()
		{
			SoftKeyBar bar = Build("Open");
			bar.Clear();

			Assert.Empty(bar.Buttons);
			Assert.False(bar.IsDynamic);
		}
	}
}
