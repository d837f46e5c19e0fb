/*
 * Holds the FunctionButtonEx items of a FunctionBarEx and keeps the bar's layout in step with
 * changes. When an insert completes, the button is sized from the bar's item sizes, or its child
 * item sizes if the collection has an owner. It is then centred horizontally, parented to the bar,
 * and the bar is re-laid out. When a removal completes, the button's parent is cleared and the bar
 * is re-laid out again.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;

namespace Raldafen.Controls
{
	public class FunctionButtonExCollection : CollectionBase
	{
		private FunctionBarEx container;
		private FunctionButtonEx owner;
		#region 构造与析构

		internal FunctionButtonExCollection(FunctionBarEx container)
		{
			this.container = container;
			this.owner = null;
		}

		internal FunctionButtonExCollection(FunctionBarEx container, FunctionButtonEx owner)
		{
			this.container = container;
			this.owner = owner;
		}

		internal FunctionButtonEx Owner
		{
			get { return owner; }
		}
		#endregion

		#region 继承自CollectionBase

		protected override void OnRemoveComplete(int index, object value)
		{
			base.OnRemoveComplete(index, value);
			FunctionButtonEx button = (FunctionButtonEx)value;
			button.Parent = null;

			// Without a container, removal only detaches the button's parent.
			if (container != null)
			{
				container.ReLayout();
			}
		}

		protected override void OnInsertComplete(int index, object value)
		{
			base.OnInsertComplete(index, value);
			// With no container, the button is stored but not sized, parented or laid out.
			if (container == null)
			{
				return;
			}
			FunctionButtonEx button = (FunctionButtonEx)value;
			if (owner == null)
			{
				button.Width = container.ItemWidth;
				button.Height = container.ItemHeight;
				// For example, a 200-wide bar and a 180-wide button give Left 10; a button wider
				// than the bar is placed at 0.
				button.Left = container.Width > button.Width ? (container.Width - button.Width) / 2 : 0;
			}
			else
			{
				button.Width = container.ChildItemWidth;
				button.Height = container.ChildItemHeight;
				button.Left = container.Width > button.Width ? (container.Width - button.Width) / 2 : 0;
			}
			
			// Child-collection buttons are parented to the bar too, not to the owner button.
			button.Parent = container;
			container.ReLayout();
		}
		#endregion

		#region public members
		public FunctionButtonEx this[int index]
		{
			get
			{
				// An out-of-range index returns null instead of throwing.
				if (index < 0 || index >= Count)
				{
					return null;
				}
				return (FunctionButtonEx)List[index];
			}
		}

		public int Add(FunctionButtonEx button)
		{
			// Adding a button that is already present returns its existing index and inserts
			// nothing.
			if (List.Contains(button))
			{
				return List.IndexOf(button);
			}
			return List.Add(button);
		}

		public FunctionButtonEx Add()
		{
			FunctionButtonEx button = new FunctionButtonEx();
			// Going through List runs OnInsertComplete, so the new button is sized and parented
			// like any other.
			List.Add(button);
			return button;
		}

		public void Remove(StepItem button)
		{
			if (!List.Contains(button))
			{
				return;
			}
			// The last remaining item is never removed.
			if (Count == 1)
			{
				return;
			}
			List.Remove(button);
		}

		public void Insert(int index, FunctionButtonEx button)
		{
			// A button that is already present is ignored, so its position does not change.
			if (List.Contains(button))
			{
				return;
			}
			List.Insert(index, button);
		}

		public int IndexOf(FunctionButtonEx button)
		{
			return List.IndexOf(button);
		}

		public Boolean Contains(FunctionButtonEx button)
		{
			return List.Contains(button);
		}


		#endregion
	}
}
