/*
 * Starts the Windows Forms application as a single instance. A named mutex blocks a second launch,
 * then the data and master databases are opened in turn, and the menu form runs only if both open.
 * The finally block releases the mutex and closes both connections on every exit path, including
 * the early returns.
 */
using System;
using System.Windows.Forms;

namespace 遺失物管理プログラム
{
    static class Program
    {
		public static dbData dataDB = new dbData();
		public static dbMasterData masterDB = new dbMasterData();

		public static KyoutsuDataRW kyoutsuD;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
		{

			string mutexName = "LstManageProgram";
			System.Threading.Mutex mutex = new System.Threading.Mutex(false, mutexName);
			bool hasHandle = false;
			try
			{
				//二重起動の判定
				try
				{
					// A zero timeout tests ownership without blocking, so a second launch gets
					// false at once, shows E001 and exits.
					hasHandle = mutex.WaitOne(0, false);
				}
				catch (System.Threading.AbandonedMutexException)
				{
					// An abandoned mutex means its previous owner ended without releasing it, but
					// ownership still passes to this thread.
					hasHandle = true;
				}
				//ミューテックスの所有権を得られたか調べる
				if (!hasHandle)
				{
					Messages.ShowMessage("E001");
					return;
				}

				Logger.LogInfo("########## 起動 ##########", 1);

				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);

				kyoutsuD = new KyoutsuDataRW();

				//管理DB接続
				if (dataDB.open() == false)
				{
					return;
				}

				//マスタDB接続
				if (masterDB.open() == false)
				{
					return;
				}
				
				Application.Run(new frmMenu());
			}
			finally
			{
				// ReleaseMutex throws if this thread does not own the mutex, so it is called only
				// when ownership was obtained.
				if (hasHandle)
				{
					mutex.ReleaseMutex();
				}
				mutex.Close();
				dataDB.close();
				masterDB.close();
				Logger.LogInfo("########## 終了 ##########", 1);
			}
		}
    }
}
