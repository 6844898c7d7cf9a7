namespace Com.Google.Android.Gms.Common.Api {
    /// <summary>
    /// Receives the completed result of an asynchronous call. R must implement Result.
    /// </summary>
    public interface ResultCallback<R> where R : Result {
        void onResult(R arg_Result_1);
    }

    /// <summary>Result class for asynchronous functions in the Google Play services APIs.</summary>
    public interface Result
    {
        Status getStatus();
    }
}
