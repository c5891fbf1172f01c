namespace DWriteWarpper
{
  // DirectWrite's COM interface, created and owned by DirectWrite.
  internal struct IDWriteRenderingParams { }
}
