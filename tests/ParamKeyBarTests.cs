/*
 * Checks parameter key bars and keys: the indexer stores a key and sets its Index, each property
 * raises its changed event only when the value differs, and the Raise methods forward the given
 * args to subscribers. Bar equality ignores a key's tag but not its value.
 */
using System;
using System.Collections.Generic;
using BelneVel.KRCModel.Commands;
using Xunit;

namespace BelneVel.Tests
{
	public class ParamKeyBarTests
	{
		[Fact]
		public void IndexerGivesTheKeyItsSlotAndSlotFiveThrows()
		{
			ParamKeyBar bar = new ParamKeyBar("Editor", "Params");
			ParamKeyButton key = new ParamKeyButton();
			bar[2] = key;

			Assert.Equal(2, key.Index);
			Assert.Same(key, bar[2]);
			// Slot 2 takes the key, while assigning slot 5 throws IndexOutOfRangeException.
			Assert.Throws<IndexOutOfRangeException>(() => bar[5] = new ParamKeyButton());
		}

		[Fact]
		public void PropertiesRaiseTheirChangedEventOnceOnARealChange()
		{
			ParamKeyButton key = new ParamKeyButton();
			int text = 0, value = 0, enabled = 0;
			key.TextChanged += delegate { text++; };
			key.ValueChanged += delegate { value++; };
			key.EnabledChanged += delegate { enabled++; };

			key.Text = "Speed";
			// Each second assignment repeats the same value and must not fire again, so every
			// count ends at 1.
			key.Text = "Speed";
			key.Value = "10";
			key.Value = "10";
			key.Enabled = false;
			key.Enabled = false;

			Assert.Equal(1, text);
			Assert.Equal(1, value);
			Assert.Equal(1, enabled);
		}

		[Fact]
		public void RaiseMethodsReachTheSubscribersWithTheArgsGiven()
		{
			ParamKeyButton key = new ParamKeyButton();
			IncrementEventArgs inc = new IncrementEventArgs(true, 5);
			StateKeyEventArgs state = new StateKeyEventArgs(1, false);

			// Without subscribers nothing happens.
			key.RaiseIncParam(inc);
			key.RaiseKeyClick(state);
			key.RaiseKeyUp(state);
			key.RaiseKeyDown(state);

			List<object> got = new List<object>();
			key.Increment += (s, ea) => got.Add(ea);
			key.KeyClick += (s, ea) => { Assert.Same(state, ea); got.Add("click"); };
			key.KeyUp += (s, ea) => { Assert.Same(state, ea); got.Add("up"); };
			key.KeyDown += (s, ea) => { Assert.Same(state, ea); got.Add("down"); };

			key.RaiseIncParam(inc);
			key.RaiseKeyClick(state);
			key.RaiseKeyUp(state);
			key.RaiseKeyDown(state);

			// The list order proves each Raise call reached its own event once, in call order,
			// with the same args object.
			Assert.Equal(new object[] { inc, "click", "up", "down" }, got);
		}

		[Fact]
		public void BarEqualsOneBuiltAlikeWhoseKeyHasAnotherTag()
		{
			ParamKeyBar a = new ParamKeyBar("Editor", "Params");
			ParamKeyBar b = new ParamKeyBar("Editor", "Params");
			a[0] = new ParamKeyButton("Speed", "10", 0, "x", true);
			// The keys differ only in their tag argument, so the bars still compare equal.
			b[0] = new ParamKeyButton("Speed", "10", 0, "y", true);

			Assert.True(a.Equals(b));
			b[0].Value = "20";
			Assert.False(a.Equals(b));
		}
	}
}
