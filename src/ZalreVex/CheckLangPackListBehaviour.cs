/*
 * Walks a list of language pack file names in batches, checking each local copy against an
 * expected MD5 and queueing download tasks for missing or mismatched files. It then queues install
 * tasks for every pack in the batch. Hashes and sizes come from parallel queues consumed in list
 * order, so each queue must be filled to match packedList. CheckLangPackList starts the work as a
 * coroutine, and the end callback fires once the list is exhausted.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;

namespace ZalreVex
{
public class CheckLangPackListBehaviour : MonoBehaviour {
    private List<string> packedList;

    private Queue<int> packSizeQueue;
    private Queue<string> szMD5Queue;
    private Queue<int> zipfileSizeQueue;
    private Queue<int> unzipfileSizeQueue;
    private Queue<int> unpackSizeQueue;
    private Queue<int> DivisonQueue;

    private System.Action<bool> ChangeIsNeededPatch;
    private System.Action EndBehaviour;

    private Launcher.CheckPackListDelegate AddPackListTask;
    private Launcher.AddTaskInstall AddTaskInstall;

    Launcher Owner;
    int division;

    /// <summary>
    /// Stores the queues and callbacks in fields before starting the coroutine, which reads only
    /// those fields.
    /// </summary>
    public void CheckLangPackList(List<string> _packedList, Launcher _Owner, int _division, Queue<int> _packSizeQueue, Queue<string> _szMD5Queue, Queue<int> _zipfileSizeQueue, System.Action<bool> _ChangeIsNeededPatch, Queue<int> _unzipfileSizeQueue, Queue<int> _unpackSizeQueue, Queue<int> _DivisonQueue, Launcher.CheckPackListDelegate packListDelegate, Launcher.AddTaskInstall _addTaskInstall, System.Action _EndBehaviour) {
        packedList = _packedList;
        Owner = _Owner;
        division = _division;
        packSizeQueue = _packSizeQueue;
        szMD5Queue = _szMD5Queue;
        zipfileSizeQueue = _zipfileSizeQueue;
        ChangeIsNeededPatch = _ChangeIsNeededPatch;
        unzipfileSizeQueue = _unzipfileSizeQueue;
        unpackSizeQueue = _unpackSizeQueue;
        DivisonQueue = _DivisonQueue;
        EndBehaviour = _EndBehaviour;
        AddPackListTask = packListDelegate;
        AddTaskInstall = _addTaskInstall;

        // The coroutine is started by its method name, so renaming CheckLangPackCoroutine breaks
        // this call.
        StartCoroutine("CheckLangPackCoroutine");
    }

    private System.Collections.IEnumerator CheckLangPackCoroutine() {
        List<string> workPack = new List<string>();
        foreach (var pack in packedList) {
            workPack.Add(pack);
            // division counts the packs still needed before a batch closes: with division 3, the
            // first two packs lower it to 1 and the third triggers processing of all three.
            if (division > 1) {
                --division;
            }
            else
            {
                Launcher.__Output(string.Format("Ready Download Pack...[Packs:{0}]", workPack.Count));
                int index = 0;

                // One total download size is taken per batch and passed to each of its download
                // tasks.
                var packSize = packSizeQueue.Dequeue();

                foreach (var packName in workPack) {
                    var packFullPath = Owner.m_local_root + "/langpack/" + packName;
                    var fi = new FileInfo(packFullPath);
                    if (fi.Exists) {
                        if (!fi.Name.Contains(",")) {
                    			Owner._status.packDownloadSize = packSize;
                        }

                        var localMD5 = Util.GetMD5(packFullPath);
                        // Hash and zip size are dequeued per pack in every branch, which keeps the
                        // queues aligned with the list.
                        var urlMD5 = szMD5Queue.Dequeue();
                        var zipfileSize = zipfileSizeQueue.Dequeue();


                        // A matching hash counts the file toward the existing size and waits one
                        // frame; index still advances, so later tasks keep their position.
                        if (localMD5.Equals(urlMD5)) {
                            Launcher.__Warning(string.Format("{0} is already exist!", packName));
                            Owner.AddExistZipSize(zipfileSize);
                            Owner.PrintTotalProgress(TASKTYPE.DOWNLOAD);
                            index++;
                            yield return null;
                            continue;
                        }

                        Launcher.__Warning(string.Format("{0} is broken. Delete and redownload!", packName));
                        File.Delete(packFullPath);

                        AddPackListTask(Owner, packName, workPack.Count, index++, urlMD5, zipfileSize, packSize, PACKTYPE.LANG);
                        ChangeIsNeededPatch(true);
                    }
                    else {
                        AddPackListTask(Owner, packName, workPack.Count, index++, szMD5Queue.Dequeue(), zipfileSizeQueue.Dequeue(), packSize, PACKTYPE.LANG);
                        ChangeIsNeededPatch(true);
                    }
                }


                index = 0;
                int packDivision = workPack.Count;
                // Install tasks are queued for every pack in the batch, including ones already
                // present, with packDivision counting down from the batch size to 1.
                var unpackSize = unpackSizeQueue.Dequeue();
                foreach (var packName in workPack) {
                    AddTaskInstall(Owner, packName, packDivision--, workPack.Count, index++, unzipfileSizeQueue.Dequeue(), unpackSize, PACKTYPE.LANG);
                    ChangeIsNeededPatch(true);
                }

                // When no further division is queued, division stays 1, so each later pack forms
                // its own batch.
                if (DivisonQueue.Count != 0) {
                    division = DivisonQueue.Dequeue();
                }
                workPack.Clear();
                       
            }
        }

        EndBehaviour();
    }
}
}
