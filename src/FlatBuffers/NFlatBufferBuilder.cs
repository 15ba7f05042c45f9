/*
 * Serializes and sends packets through one lazily created FlatBufferBuilder that all callers
 * share. SendBytes clears it, runs the caller's delegate to build a table into it, finishes the
 * buffer and hands the written bytes to NetFB, so delegates must build into FBB.
 */
using System;
using System.Collections;
using UnityEngine;
using PROTOCOL;
using PROTOCOL.GAME.ID;
using PROTOCOL.FLATBUFFERS;

namespace FlatBuffers
{
    public static class NFlatBufferBuilder
    {
        private static FlatBufferBuilder _fbb = null;

        public static FlatBuffers.FlatBufferBuilder FBB
        {
            get
            {
                if (_fbb == null)
                {
                    _fbb = new FlatBufferBuilder(262144);
                }

                return _fbb;
            }
        }

        public delegate object OffsetDelegate();

        public static void SendBytes<T>(ePACKET_ID ePACKET_ID, Func<object> pOffsetMethod, bool disconnectTest = false) where T : class
        {
            if (pOffsetMethod == null)
                return;

            FBB.Clear();
            // The delegate must return a boxed Offset<T>, or this cast throws.
            Offset<T> pSendData = (Offset<T>)pOffsetMethod();
            FBB.Finish(pSendData.Value);

            // FlatBuffers writes back to front, so the finished bytes begin at Position and
            // FBB.Offset is their length.
            NetFB.Instance.SendBytes(ePACKET_ID, FBB.DataBuffer.Data, FBB.DataBuffer.Position, FBB.Offset);
        }

        private static IEnumerator DisconnectTest()
        {
            // As a coroutine, this waits two frames before sending.
            yield return null;
            yield return null;

            Func<object> OffsetMethod = () =>
            {
                return GS_RELOGIN_QA_TEST_NFY.CreateGS_RELOGIN_QA_TEST_NFY(FBB, 0);
            };
            SendBytes<GS_RELOGIN_QA_TEST_NFY>(ePACKET_ID.GS_RELOGIN_QA_TEST_NFY, OffsetMethod);
        }

    }
}
