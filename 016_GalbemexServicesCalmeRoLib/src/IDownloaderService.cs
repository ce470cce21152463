using System;

namespace Galbemex.Services.CalmeRo.Lib
{
    /// <summary>
    /// Fetches a file from the update server piece by piece after Initialize sets customer,
    /// machine, file and starting offset.
    /// </summary>
    public interface IDownloaderService : IDisposable
    {
        /// <summary>
        /// Inicializacija metode, ki skrbi za prenos posameznih delov datotek z Galbemex UpdateServer-ja
        /// </summary>
        void Initialize(string customerID, string machineName, string fileName, int offset);

        /// <summary>
        /// Metoda skrbi za prenos posameznega kosa datoteke ki je namenjena prenosu.
        /// </summary>
        /// <returns>Vektor bajtov oz. posamezni kos datoteke</returns>
        byte[] DownloadChunk();

        /// <summary>
        /// Metoda vrne velikost datoteke na Galbemex UpdateServerju.
        /// </summary>
        /// <param name="fileName">Ime datoteke za prenos</param>
        /// <returns>Velikost datoteke</returns>
        long GetFileSize(string fileName);

        /// <summary>
        /// Metoda ki na streznik posle zahtevo za prenos datoteke in vrne odgovor.
        /// </summary>
        /// <param name="path">Celotna pot za prenos datoteke.</param>
        byte[] GetFile(string path);
    }
}
