/*
 * Values are explicit, with gaps after 11 and 21 before 100. OK is zero, so a default-initialised
 * value reads as OK.
 */
namespace SOLNOZO.Shared.Contracts.UrbanMobility.Enums;

public enum CardValidationResponseEnum
{
    OK = 0,
    InvalidSNR = 1,
    InvalidCard = 2,
    BlockedCard = 3,
    InvalidName = 4,
    InvalidBirthDate = 5,
    InvalidCategory = 6,
    CardOnOtherAccount = 7,
    AnotherValidationRequest = 8,
    PersonalDataInconsistency = 9,
    UnpairUnpaired = 10,
    CardWithCardPaymentRequests = 11,
    UnpairedBeforeValidation = 21,
    Unverified = 100
}
