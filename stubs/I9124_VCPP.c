/*
 * Stand-in for the I-9124 DeviceNet master card and its native driver I9124_VCPP.dll, which
 * these machines lack. It is no driver: it simulates, in memory for one process, the cards and
 * the slave devices on their bus, with only the driver functions that the program calls.
 *
 * I9124_SLOTS    the slot numbers of the cards, comma-separated, e.g. "1,3" (unset: no card)
 * I9124_DEVICES  the slave devices on the bus, comma-separated MACID:Type:InputLen:OutputLen,
 *                Type 1 Poll, 2 Strobe, 3 COS, 4 Cyclic, e.g. "3:1:2:2,9:2:1:0"
 * I9124_MASTER_MACID  the master's own MAC ID, 0 to 63 (unset: 0)
 *
 * Built with: gcc -shared -fPIC -o libI9124_VCPP.dll.so I9124_VCPP.c
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define MAX_CARDS 16
#define MAX_DEVICES 64
#define MAX_IO 512

#define DLL_VERSION 0x0100
#define FIRMWARE_VERSION 0x0102
#define BAUD_RATE 1 /* 250 Kbps */

typedef struct
{
    uint8_t MacId;
    uint8_t Type;
    uint16_t InputLen;
    uint16_t OutputLen;
    int Started;
    uint8_t Output[MAX_IO];
} Device;

typedef struct
{
    uint8_t Slot;
    int Active;
    int Booting;
    int Searching;
    uint16_t BusCount;
    Device Bus[MAX_DEVICES];
    uint16_t ScanCount;
    Device ScanList[MAX_DEVICES];
} Card;

static Card Cards[MAX_CARDS];

/* Reads I9124_SLOTS into Slots; returns how many there are. */
static int ReadSlots(uint8_t *Slots)
{
    const char *p = getenv("I9124_SLOTS");
    char *end;
    int n = 0;
    while (p != NULL && *p != '\0' && n < MAX_CARDS)
    {
        unsigned long v = strtoul(p, &end, 10);
        if (end == p)
        {
            break;
        }
        Slots[n++] = (uint8_t)v;
        p = (*end == ',') ? end + 1 : end;
    }
    return n;
}

/* Reads I9124_DEVICES onto the card's bus. */
static void ReadBus(Card *c)
{
    const char *p = getenv("I9124_DEVICES");
    char *end;
    c->BusCount = 0;
    while (p != NULL && *p != '\0' && c->BusCount < MAX_DEVICES)
    {
        unsigned long f[4];
        int i;
        for (i = 0; i < 4; i++)
        {
            f[i] = strtoul(p, &end, 10);
            if (end == p)
            {
                return;
            }
            p = (*end == ':' || *end == ',') ? end + 1 : end;
        }
        Device *d = &c->Bus[c->BusCount++];
        memset(d, 0, sizeof(*d));
        d->MacId = (uint8_t)f[0];
        d->Type = (uint8_t)f[1];
        d->InputLen = (uint16_t)f[2];
        d->OutputLen = (uint16_t)f[3];
    }
}

/* The master's MAC ID, from I9124_MASTER_MACID. */
static uint8_t MasterMacId(void)
{
    const char *p = getenv("I9124_MASTER_MACID");
    return p == NULL ? 0 : (uint8_t)strtoul(p, NULL, 10);
}

/* The active card in that slot, or NULL. */
static Card *ActiveCard(uint8_t cSlot)
{
    int i;
    for (i = 0; i < MAX_CARDS; i++)
    {
        if (Cards[i].Active && Cards[i].Slot == cSlot)
        {
            return &Cards[i];
        }
    }
    return NULL;
}

/* The device with that MAC ID in the card's scan list, or NULL. */
static Device *ScanDevice(Card *c, uint8_t DesMACID)
{
    int i;
    for (i = 0; i < c->ScanCount; i++)
    {
        if (c->ScanList[i].MacId == DesMACID)
        {
            return &c->ScanList[i];
        }
    }
    return NULL;
}

/* Sets *d to that device of the active card in that slot: 1000 when the slot is not active,
   1058 when the device is not in its scan list, else 0. */
static uint32_t FindDevice(uint8_t cSlot, uint8_t DesMACID, Device **d)
{
    Card *c = ActiveCard(cSlot);
    if (c == NULL)
    {
        return 1000;
    }
    *d = ScanDevice(c, DesMACID);
    return *d == NULL ? 1058 : 0;
}

/* Answers Code on the first poll while Flag is set, then 0. */
static uint32_t Busy(int *Flag, uint32_t Code)
{
    if (*Flag)
    {
        *Flag = 0;
        return Code;
    }
    return 0;
}

/* Copies a list of devices into the caller's parallel arrays and sets their count. */
static void CopyDevices(const Device *List, uint16_t Count, uint16_t *Total, uint8_t *MacIds, uint8_t *Types, uint16_t *InputLens, uint16_t *OutputLens)
{
    int i;
    for (i = 0; i < Count; i++)
    {
        MacIds[i] = List[i].MacId;
        Types[i] = List[i].Type;
        InputLens[i] = List[i].InputLen;
        OutputLens[i] = List[i].OutputLen;
    }
    *Total = Count;
}

uint32_t I9124_TotalI9124Module(uint8_t *TotalModules, uint8_t *SlotNoList)
{
    *TotalModules = (uint8_t)ReadSlots(SlotNoList);
    return 0;
}

uint32_t I9124_GetDLLVersion(void)
{
    return DLL_VERSION;
}

uint32_t I9124_ActiveModule(uint8_t cSlot)
{
    uint8_t slots[MAX_CARDS];
    int n = ReadSlots(slots);
    int i;
    for (i = 0; i < n && slots[i] != cSlot; i++)
    {
    }
    if (i == n)
    {
        return 10003;
    }
    Card *c = &Cards[i];
    memset(c, 0, sizeof(*c));
    c->Slot = cSlot;
    c->Active = 1;
    c->Booting = 1;
    ReadBus(c);
    return 0;
}

uint32_t I9124_GetMasterStatus(uint8_t cSlot)
{
    Card *c = ActiveCard(cSlot);
    return c == NULL ? 1000 : Busy(&c->Booting, 1003);
}

uint32_t I9124_GetFirmwareVersion(uint8_t cSlot)
{
    return ActiveCard(cSlot) == NULL ? 1000 : FIRMWARE_VERSION;
}

uint32_t I9124_GetBaudRate(uint8_t cSlot)
{
    return ActiveCard(cSlot) == NULL ? 1000 : BAUD_RATE;
}

uint32_t I9124_GetMasterMACID(uint8_t cSlot)
{
    return ActiveCard(cSlot) == NULL ? 1000 : MasterMacId();
}

uint32_t I9124_SearchAllDevices(uint8_t cSlot)
{
    Card *c = ActiveCard(cSlot);
    if (c == NULL)
    {
        return 1000;
    }
    c->Searching = 1;
    return 0;
}

uint32_t I9124_IsSearchOK(uint8_t cSlot)
{
    Card *c = ActiveCard(cSlot);
    return c == NULL ? 1000 : Busy(&c->Searching, 1055);
}

uint32_t I9124_GetSearchedDevices(uint8_t cSlot, uint16_t *TotalDevices, uint8_t *DesMACID, uint8_t *Type, uint16_t *DeviceInputLen, uint16_t *DeviceOutputLen)
{
    Card *c = ActiveCard(cSlot);
    if (c == NULL)
    {
        return 1000;
    }
    CopyDevices(c->Bus, c->BusCount, TotalDevices, DesMACID, Type, DeviceInputLen, DeviceOutputLen);
    return 0;
}

uint32_t I9124_AddDevice(uint8_t cSlot, uint8_t DesMACID, uint16_t Explicit_EPR)
{
    Card *c = ActiveCard(cSlot);
    if (c == NULL)
    {
        return 1000;
    }
    if (DesMACID > 63)
    {
        return 1050;
    }
    if (DesMACID == MasterMacId())
    {
        return 1053;
    }
    if (ScanDevice(c, DesMACID) != NULL)
    {
        return 1057;
    }
    Device *d = &c->ScanList[c->ScanCount++];
    memset(d, 0, sizeof(*d));
    d->MacId = DesMACID;
    return 0;
}

uint32_t I9124_AddIOConnection(uint8_t cSlot, uint8_t DesMACID, uint8_t ConType, uint16_t DeviceInputLen, uint16_t DeviceOutputLen, uint16_t EPR)
{
    Device *d;
    uint32_t ret = FindDevice(cSlot, DesMACID, &d);
    if (ret != 0)
    {
        return ret;
    }
    if (ConType > 4)
    {
        return 1052;
    }
    d->Type = ConType;
    d->InputLen = DeviceInputLen;
    d->OutputLen = DeviceOutputLen;
    return 0;
}

uint32_t I9124_GetScanList(uint8_t cSlot, uint16_t *TotalDevices, uint8_t *DesMACIDList, uint8_t *ConnectionTypeList, uint16_t *InputDataLenList, uint16_t *OutputDataLenList, uint16_t *EPR_List)
{
    Card *c = ActiveCard(cSlot);
    int i;
    if (c == NULL)
    {
        return 1000;
    }
    CopyDevices(c->ScanList, c->ScanCount, TotalDevices, DesMACIDList, ConnectionTypeList, InputDataLenList, OutputDataLenList);
    for (i = 0; i < c->ScanCount; i++)
    {
        EPR_List[i] = 2500;
    }
    return 0;
}

/* Marks a device in the scan list started or stopped. */
static uint32_t SetStarted(uint8_t cSlot, uint8_t DesMACID, int Started)
{
    Device *d;
    uint32_t ret = FindDevice(cSlot, DesMACID, &d);
    if (ret != 0)
    {
        return ret;
    }
    d->Started = Started;
    return 0;
}

uint32_t I9124_StartDevice(uint8_t cSlot, uint8_t DesMACID)
{
    return SetStarted(cSlot, DesMACID, 1);
}

uint32_t I9124_StopDevice(uint8_t cSlot, uint8_t DesMACID)
{
    return SetStarted(cSlot, DesMACID, 0);
}

uint32_t I9124_WriteOutputData(uint8_t cSlot, uint8_t DesMACID, uint8_t ConType, uint16_t IOLen, uint8_t *IODATA)
{
    Device *d;
    uint32_t ret = FindDevice(cSlot, DesMACID, &d);
    if (ret != 0)
    {
        return ret;
    }
    if (IOLen != d->OutputLen)
    {
        return 1153;
    }
    memcpy(d->Output, IODATA, IOLen < MAX_IO ? IOLen : MAX_IO);
    return 0;
}

uint32_t I9124_ReadInputData(uint8_t cSlot, uint8_t DesMACID, uint8_t ConType, uint16_t *IOLen, uint8_t *IODATA)
{
    Device *d;
    uint32_t ret = FindDevice(cSlot, DesMACID, &d);
    if (ret != 0)
    {
        return ret;
    }
    if (!d->Started)
    {
        return 1100 + d->Type;
    }
    /* The device echoes its output: its input is its last output, cut or zero-padded. */
    uint16_t n = d->InputLen < MAX_IO ? d->InputLen : MAX_IO;
    uint16_t copied = d->OutputLen < n ? d->OutputLen : n;
    memcpy(IODATA, d->Output, copied);
    memset(IODATA + copied, 0, n - copied);
    *IOLen = n;
    return 0;
}
