/*
 * A message with no fields. It sizes to zero bytes and writes nothing. On decode it reads tags
 * until tag 0 without storing anything, and returns the object passed as _base.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

namespace zendara.message {
    [global::System.Serializable]
    public class CSCYouProductList : global::com.google.protobuf.PacketDistributed {
        #region Nested Types

        #endregion

        #region Constants

        #endregion

        #region Static Constructors

        #endregion

        #region Fields

        #endregion

        #region Constructors & Deconstructors

        public CSCYouProductList () {}

        #endregion
        #region Properties


        #endregion


        #region Methods

        #endregion
        /// <summary>
        /// Holds -1 until SerializedSize first runs, and 0 from then on.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public override int SerializedSize ()
        {
            int size = memoizedSerializedSize;
            if (size != -1) {
                return size;
            }

            size = 0;

            memoizedSerializedSize = size;

            return size;
        }

        public override void WriteTo (CodedOutputStream output)
        {
            // Only fills the size cache; with no fields, no bytes reach the output stream.
            SerializedSize ();
        }


        /// <summary>
        /// Any tag besides 0 has its value skipped.
        /// </summary>
        public override global::com.google.protobuf.PacketDistributed
            MergeFrom(
                CodedInputStream input,
                global::com.google.protobuf.PacketDistributed _base)
        {
            CSCYouProductList _this = (CSCYouProductList)_base;

            while (true) {
                uint tag = input.ReadTag ();

                // Tag 0 returns. Any other tag falls to default, and the loop calls ReadTag again.
                switch(tag) {
                case 0: {
                    return _this;
                } 
                default: {
                    break;
                }
                }

            }
        }

        public override bool IsInitialized ()
        {
            // With no fields there is nothing to require.
            return true;
        }

    }

}
