/*
 * Stand-in for px_fast_dll.dll, the native library of the USB-to-SMBus adapter that
 * VRComm.clVRController talks through. The adapter and the controller on its bus cannot be had
 * here, so this library acts as one controller on the bus: its address is taken from the
 * environment variable PX_FAST_DLL_DEVICE_ADDR (0xE0 when unset), a write stores into that
 * controller's register memory, a read returns what it holds, and a transaction with any other
 * slave address fails with a non-zero result.
 */
#include <stdlib.h>

#define REGISTER_COUNT 0x1000
#define RESULT_OK 0
#define RESULT_NO_ACK 1

static unsigned int device_addr = 0xE0;
static unsigned int slave_addr = 0;
static unsigned int memory_lsb[REGISTER_COUNT];
static unsigned int memory_msb[REGISTER_COUNT];

static int selected(unsigned int cmd)
{
    return slave_addr == device_addr && cmd < REGISTER_COUNT;
}

int initialize(void)
{
    const char *setting = getenv("PX_FAST_DLL_DEVICE_ADDR");
    device_addr = setting != NULL ? (unsigned int)strtoul(setting, NULL, 0) : 0xE0;
    return RESULT_OK;
}

int get_dll_version(void)
{
    return 1;
}

void set_slave_addr(unsigned int addr)
{
    slave_addr = addr;
}

int read_word(unsigned int cmd, unsigned int *data_lsb, unsigned int *data_msb)
{
    if (!selected(cmd))
        return RESULT_NO_ACK;
    *data_lsb = memory_lsb[cmd];
    *data_msb = memory_msb[cmd];
    return RESULT_OK;
}

int read_extended(unsigned int cmd, unsigned int *data_lsb, unsigned int *data_msb)
{
    return read_word(cmd, data_lsb, data_msb);
}

int read_byte(unsigned int cmd, unsigned int *data_lsb)
{
    if (!selected(cmd))
        return RESULT_NO_ACK;
    *data_lsb = memory_lsb[cmd] & 0xFF;
    return RESULT_OK;
}

int write_extended(unsigned int cmd, unsigned int data_lsb, unsigned int data_msb)
{
    if (!selected(cmd))
        return RESULT_NO_ACK;
    memory_lsb[cmd] = data_lsb;
    memory_msb[cmd] = data_msb;
    return RESULT_OK;
}

int write_byte(unsigned int cmd, unsigned int data_lsb)
{
    if (!selected(cmd))
        return RESULT_NO_ACK;
    memory_lsb[cmd] = data_lsb & 0xFF;
    return RESULT_OK;
}
