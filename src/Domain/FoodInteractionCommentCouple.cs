/*
 * Pairs a comment text with a linked food interaction, both read through the native library on
 * demand. The couple's own handle is released by Dispose or the finalizer, while the linked
 * interaction comes back as a separate wrapper object.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class FoodInteractionCommentCouple : DalverexBean
	{
        [DllImport("dorroro.dll")]
        internal static extern IntPtr FoodInteractionCommentCouple_getComment(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int FoodInteractionCommentCouple_getFoodInteraction(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void FoodInteractionCommentCouple_release(int list);

        internal FoodInteractionCommentCouple(int pointer) : base(pointer)
        {
        }

        ~FoodInteractionCommentCouple()
        {
            if (_pointer != 0)
            {
                FoodInteractionCommentCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                FoodInteractionCommentCouple_release(_pointer);
            }
            // A zeroed handle tells the finalizer that the release already happened.
            _pointer = 0;
        }
		public string Comment { 
			get { return Marshal.PtrToStringAnsi(FoodInteractionCommentCouple_getComment(_pointer)); }
		}
 
		public FoodInteraction FoodInteraction { 
			get { 
				// A fresh handle is fetched on every read, so each access builds a new
				// FoodInteraction object.
				int p = FoodInteractionCommentCouple_getFoodInteraction(_pointer);
				// A zero handle means there is no linked interaction and is reported as null
				// instead of a wrapper around 0.
				return (p != 0) ? new FoodInteraction(p) : null; 
			}
		}
	}
}
