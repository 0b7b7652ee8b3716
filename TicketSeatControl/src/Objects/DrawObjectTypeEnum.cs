using System;

namespace TicketSeatControl.Objects
{
    /// <summary>
    /// Kind of a shape on the seat map. Saved documents store the numbers, so new kinds go at the
    /// end. RECTANGLE_STAGE is the name the play model reads the stage by; it is DrawStage.
    /// </summary>
    [Serializable]
    public enum DrawObjectTypeEnum
    {
        DrawObject,
        DrawLine,
        DrawBarCode,
        DrawEllipse,
        DrawImage,
        DrawPolygon,
        DrawRectangle,
        DrawText,
        Draw128Code,
        DrawQRCode,
        DrawRectangleText,
        DrawRectangleDBText,
        DrawArc,
        DrawStage,
        RECTANGLE_STAGE = DrawStage,
    }
}
