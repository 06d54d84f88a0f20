/*
 * Stand-in for the USB attenuators' library (VNX_atten64.dll), built on Linux as an ELF shared
 * object under the name the program loads. It is no driver: it keeps the state of plain stand-in
 * devices (serial number, model name, attenuation within its range) and exports only the
 * functions the program calls, under the entry-point names its declarations give.
 *
 * Setting: VNX_STANDIN_DEVICES, the number of devices offered (default 1, at most 4).
 * Attenuation is counted in 0.25 dB units, by the HR calls in 0.05 dB units; each device goes
 * from 0 to 120 dB in 0.1 dB steps.
 */
#include <stdlib.h>
#include <string.h>

#define MAXDEVS 4
#define BAD_PARAMETER ((int)0x80040000)
#define INVALID_DEVID ((int)0x80000000)
#define MAX_HR 2400 /* 120 dB in 0.05 dB units */

static int opened[MAXDEVS + 1];
static int atten_hr[MAXDEVS + 1];

static int num_devices(void)
{
    const char *s = getenv("VNX_STANDIN_DEVICES");
    int n = s ? atoi(s) : 1;
    return n < 0 ? 0 : (n > MAXDEVS ? MAXDEVS : n);
}

static int valid(unsigned int id)
{
    return id >= 1 && (int)id <= num_devices();
}

void fnLDA_SetTestMode(int mode) { (void)mode; }

int fnLDA_GetNumDevices(void) { return num_devices(); }

int fnLDA_GetDevInfo(unsigned int *ids)
{
    int n = num_devices();
    for (int i = 0; i < n; i++)
        ids[i] = i + 1;
    return n;
}

int fnLDA_InitDevice(unsigned int id)
{
    if (!valid(id))
        return INVALID_DEVID;
    opened[id] = 1;
    return 0;
}

int fnLDA_CloseDevice(unsigned int id)
{
    if (!valid(id))
        return INVALID_DEVID;
    opened[id] = 0;
    return 0;
}

int fnLDA_GetSerialNumber(unsigned int id)
{
    return valid(id) ? 55100 + (int)id : INVALID_DEVID;
}

int fnLDA_GetModelName(unsigned int id, char *name)
{
    if (!valid(id))
        return INVALID_DEVID;
    strcpy(name, "LDA-120");
    return (int)strlen(name);
}

int fnLDA_GetMinAttenStepHR(unsigned int id)
{
    return valid(id) ? 2 : INVALID_DEVID;
}

int fnLDA_SetAttenuationHR(unsigned int id, int attenuation)
{
    if (!valid(id) || !opened[id])
        return INVALID_DEVID;
    if (attenuation < 0 || attenuation > MAX_HR)
        return BAD_PARAMETER;
    atten_hr[id] = attenuation / 2 * 2; /* the device's 0.1 dB step */
    return 0;
}

int fnLDA_GetAttenuationHR(unsigned int id)
{
    return valid(id) && opened[id] ? atten_hr[id] : INVALID_DEVID;
}

int fnLDA_SetAttenuation(unsigned int id, int attenuation)
{
    return fnLDA_SetAttenuationHR(id, attenuation * 5);
}

int fnLDA_GetAttenuation(unsigned int id)
{
    int a = fnLDA_GetAttenuationHR(id);
    return a < 0 ? a : a / 5;
}
