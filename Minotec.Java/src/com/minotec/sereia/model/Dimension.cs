/*
 * Holds a fixed integer width and height set once by the constructor. There are no setters or
 * range checks, so zero or negative values are kept as given.
 */
using System;
using java.lang;
using ikvm.@internal;

namespace com.minotec.sereia.model
{
	public class Dimension : java.lang.Object
	{
		private int width;
		private int height;

		public Dimension(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public virtual int getWidth()
		{
			return width;
		}

		public virtual int getHeight()
		{
			return height;
		}
	}
}
